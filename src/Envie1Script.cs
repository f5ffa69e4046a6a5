/*
 * A click selects environment 1 with eclairage off and moves to screen 9.
 */
using UnityEngine;

public class Envie1Script : MonoBehaviour {

	void OnMouseUp(){
		InroductionScript.EcranAffiche = 9;
		Script_VelraTro.eclairage = false;
		Script_VelraTro.environnement = 1;
	}
}
