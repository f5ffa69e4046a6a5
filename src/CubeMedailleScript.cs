/*
 * Releasing the mouse on this object sets EcranAffiche to screen 90.
 */
using UnityEngine;

public class CubeMedailleScript : MonoBehaviour {
	
    void OnMouseUp()
    {
		InroductionScript.EcranAffiche = 90;
	}
}
