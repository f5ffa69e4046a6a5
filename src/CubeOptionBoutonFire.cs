/*
 * Each click flips bouton between 1 and -1 and saves it under the PlayerPrefs key "bouton".
 */
using UnityEngine;

public class CubeOptionBoutonFire : MonoBehaviour {  
		
	void OnMouseUp(){
		// Any value other than 1, including an unset 0, becomes 1.
		if (Script_VelraTro.bouton == 1) {
			Script_VelraTro.bouton = -1;
		}
		else{
			Script_VelraTro.bouton = 1;
		}
		PlayerPrefs.SetInt("bouton",Script_VelraTro.bouton);
		PlayerPrefs.Save ();
	}
}
