/*
 * While the screen value is 80, places this marker at local z -10 when bouton is 1, and at z 10
 * otherwise.
 */
using UnityEngine;

public class CheckBoutonPlanScript : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		if (InroductionScript.EcranAffiche == 80) {
			if (Script_VelraTro.bouton == 1) {
				transform.localPosition = new Vector3(0, 0, -10);
			}
			else{
				transform.localPosition = new Vector3(0, 0, 10);
			}
		}
	}
}
