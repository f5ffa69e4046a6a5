/*
 * A click sets mission to the current screen plus 1 (for example, 30 gives 31), then opens screen
 * 4.
 */
using UnityEngine;

public class GoTo_Environnement_1 : MonoBehaviour {
	void OnMouseUp() {
		Script_VelraTro.mission = InroductionScript.EcranAffiche + 1;
		InroductionScript.EcranAffiche = 4;
	}	
}
