/*
 * Releasing the mouse on this object sets EcranAffiche to screen 80.
 */
using UnityEngine;

public class Cube9Script : MonoBehaviour {
	
	void OnMouseUp(){
		InroductionScript.EcranAffiche = 80;
	}
}
