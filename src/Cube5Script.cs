/*
 * Only when goodClient equals "ok" does a click set starting base 5 and screen 70.
 */
using UnityEngine;

public class Cube5Script : MonoBehaviour {
	
	void OnMouseUp(){
        if (Script_VelraTro.goodClient == "ok")
        {
            Script_VelraTro.BaseDeDepart = 5;
            InroductionScript.EcranAffiche = 70;
        }
	}
}
