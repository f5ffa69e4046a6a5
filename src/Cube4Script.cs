/*
 * Only when goodClient equals "ok" does a click set starting base 4 and screen 60.
 */
using UnityEngine;

public class Cube4Script : MonoBehaviour {
	
	void OnMouseUp(){
        if (Script_VelraTro.goodClient == "ok")
        {
            Script_VelraTro.BaseDeDepart = 4;
            InroductionScript.EcranAffiche = 60;
        }
	}
}
