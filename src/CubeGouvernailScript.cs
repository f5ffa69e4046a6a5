/*
 * Releasing the mouse here sets the shared MouvementControl mode to 2.
 */
using UnityEngine;

public class CubeGouvernailScript : MonoBehaviour {
	
	void OnMouseUp(){
		Script_VelraTro.MouvementControl = 2f;
	}
}
