/*
 * Releasing the mouse here sets the shared MouvementControl mode to 1.
 */
using UnityEngine;

public class CubePalonnierScript : MonoBehaviour {
	
	void OnMouseUp()
    {
		Script_VelraTro.MouvementControl = 1f;
	}
}
