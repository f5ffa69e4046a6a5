/*
 * A click sets mission to the current screen plus 4 (for example, 60 gives 64), then opens screen
 * 4.
 */
using UnityEngine;

public class GoTo_Environnement_4 : MonoBehaviour {
	void OnMouseUp() {
		Script_VelraTro.mission = InroductionScript.EcranAffiche + 4;
		InroductionScript.EcranAffiche = 4;
	}	
}
