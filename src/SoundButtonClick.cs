/*
 * Plays a click on release by spawning a copy of Sound_Button, only when goodClient is "ok" and
 * the object is not Cube7.
 */
using UnityEngine;

public class SoundButtonClick : MonoBehaviour 
{
	private bool jouerSon;
	public AudioSource Sound_Button;
	
	private void start() {//empty
	}
	
	private void OnMouseUp (){

		jouerSon=true;
		if (Script_VelraTro.goodClient!="ok"){jouerSon=false;}
		if (Script_VelraTro.goodClient=="ok" && name=="Cube7"){jouerSon=false;}

		if (jouerSon==true)	{
			AudioSource goAudioSource = (AudioSource) Instantiate (Sound_Button,transform.position,transform.rotation);
			goAudioSource.name="boutonclick";
			goAudioSource.Play();
		}
	}
}
