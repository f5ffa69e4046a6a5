/*
 * Releasing the mouse on this object sets EcranAffiche to screen 50.
 */
using UnityEngine;

public class Cube3Script : MonoBehaviour {

	void OnMouseUp(){
		InroductionScript.EcranAffiche = 50;
	}
}
