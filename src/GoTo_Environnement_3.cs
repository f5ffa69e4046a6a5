/*
 * A click sets mission to the current screen plus 3 (for example, 50 gives 53), then opens screen
 * 4.
 */
using UnityEngine;

public class GoTo_Environnement_3 : MonoBehaviour {
	void OnMouseUp() {
		Script_VelraTro.mission = InroductionScript.EcranAffiche + 3;
		InroductionScript.EcranAffiche = 4;
	}	
}
