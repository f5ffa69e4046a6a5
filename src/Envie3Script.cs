/*
 * A click selects environment 3 with eclairage on and moves to screen 9.
 */
using UnityEngine;

public class Envie3Script : MonoBehaviour {

	void OnMouseUp(){
		InroductionScript.EcranAffiche = 9;
		Script_VelraTro.eclairage = true;
		Script_VelraTro.environnement = 3;
}
}
