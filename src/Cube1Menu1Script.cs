/*
 * Clicking this object switches the shared EcranAffiche screen value to 4.
 */
using UnityEngine;

public class Cube1Menu1Script : MonoBehaviour {

	void OnMouseUp(){

		InroductionScript.EcranAffiche = 4;
	}
}
