/*
 * Releasing the mouse on this object sets EcranAffiche to screen 2.
 */
using UnityEngine;

public class CubeIntroScript : MonoBehaviour {

	void OnMouseUp(){
		InroductionScript.EcranAffiche = 2;
	}
}
