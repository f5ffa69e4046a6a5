/*
 * Keeps at most one music object named SoundMusique in step with musique. Update spawns and plays
 * a copy of GoSoundMusique when none exists and musique is 1, and destroys it when musique is -1.
 * Clicks flip the flag and save it.
 */
using UnityEngine;

public class CubeOptionMusicScript : MonoBehaviour {
	public AudioSource GoSoundMusique;
	
	void Update()
	{
		GameObject Sound = GameObject.Find ("SoundMusique");
		if ((Sound == null)&&(Script_VelraTro.musique == 1))
		{
			AudioSource SoundMusique = Instantiate (GoSoundMusique,transform.position, transform.rotation)as AudioSource;
			// The name is what lets the next frame's Find see this copy and not spawn another.
			SoundMusique.name = "SoundMusique";
			SoundMusique.Play();
		}
		if ((Sound != null)&&(Script_VelraTro.musique == -1))
		{
			Destroy(Sound);
		}
	}
		
	void OnMouseUp(){
		if (Script_VelraTro.musique == 1) {
			Script_VelraTro.musique = -1;
		}
		else{
			Script_VelraTro.musique = 1;
		}
		PlayerPrefs.SetInt("musique",Script_VelraTro.musique);
		PlayerPrefs.Save ();
	}
}
