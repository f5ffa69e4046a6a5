/*
 * At Start, plays a copy of the assigned explosion sound at this object's position and rotation
 * and removes this object after two seconds.
 */
using UnityEngine;

public class ExplosionMissile2Montagne : MonoBehaviour {
public AudioSource Sound_ExplosionEnnemi;
	
void Start () 
  {
     Creation_Son_ExplosionTarget();
     Destroy(gameObject, 2f); 
  }
	
private void Creation_Son_ExplosionTarget() 
	{
  AudioSource Son_ExplosionTarget = Instantiate(Sound_ExplosionEnnemi, transform.position, transform.rotation) as AudioSource;
  Son_ExplosionTarget.name = "SonExplosionEnnemi";
  Son_ExplosionTarget.Play();
    }	
}
