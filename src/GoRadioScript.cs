/*
 * Gives each radio-contact object a lifetime chosen from its name and removes it when that time
 * runs out, or sooner if a frame runs while the game is paused.
 */
using UnityEngine;

public class GoRadioScript : MonoBehaviour {
	
	float NbSecondDestroy;
	void Start () 
	{ 
	  // Default lifetime is one second; only the names listed below get eight, so an unlisted name
	  // such as GoContactRadio108, 109, 113 or 114 keeps one second.
	  NbSecondDestroy=1;
	  if (name=="GoContactRadio99"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio100"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio101"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio102"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio103"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio104"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio105"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio106"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio107"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio110"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio111"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio112"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio115"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio116"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio117"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio118"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio119"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio120"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio121"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio122"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio123"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio124"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio125"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio126"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio127"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio128"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio129"){NbSecondDestroy=8;}
	  if (name=="GoContactRadio130"){NbSecondDestroy=8;}
	  
	  // This only schedules removal after NbSecondDestroy seconds; the pause check in Update can
	  // remove the object before that delay ends.
	  Destroy(gameObject, NbSecondDestroy); 
	 
	}
	
	void Update () 
	{
	 // Any frame that runs with Paused set removes the object immediately, so a radio contact does
	 // not outlast a pause.
	 if(Script_VelraTro.Paused)
		 {
		   Destroy(gameObject); 	 
		 }
	}
	
}
