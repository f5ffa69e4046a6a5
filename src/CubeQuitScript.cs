/*
 * Releasing the mouse on this object sets EcranAffiche to screen 13.
 */
using UnityEngine;

public class CubeQuitScript : MonoBehaviour {

	void OnMouseUp(){

		InroductionScript.EcranAffiche = 13;
	}
}
