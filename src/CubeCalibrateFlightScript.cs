/*
 * Releasing the mouse on this object sets EcranAffiche to screen 10.
 */
using UnityEngine;

public class CubeCalibrateFlightScript : MonoBehaviour {
	
	void OnMouseUp(){
		InroductionScript.EcranAffiche = 10;
	}
}
