/*
 * Removes its object three seconds after Start, without any sound.
 */
using UnityEngine;

public class Explosion1VelratroScript : MonoBehaviour {

void Start () 
  {
     Destroy(gameObject, 3f); 
  }
	
}
