/*
 * Releasing the mouse on this object sets EcranAffiche to screen 4.
 */
using UnityEngine;

public class Cube2Menu1Script : MonoBehaviour {

	void OnMouseUp(){
		InroductionScript.EcranAffiche = 4;
	}
}
