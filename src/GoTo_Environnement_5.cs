/*
 * A click sets mission to the current screen plus 5 (for example, 70 gives 75), then opens screen
 * 4.
 */
using UnityEngine;

public class GoTo_Environnement_5 : MonoBehaviour {
	void OnMouseUp() {
		Script_VelraTro.mission = InroductionScript.EcranAffiche + 5;
		InroductionScript.EcranAffiche = 4;
	}	
}
