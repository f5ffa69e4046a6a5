/*
 * A click sets mission to the current screen plus 2 (for example, 40 gives 42), then opens screen
 * 4.
 */
using UnityEngine;

public class GoTo_Environnement_2 : MonoBehaviour {
	void OnMouseUp() {
		Script_VelraTro.mission = InroductionScript.EcranAffiche + 2;
		InroductionScript.EcranAffiche = 4;
	}	
}
