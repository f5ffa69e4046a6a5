/*
 * On screen 99, sets local z to 0.5 when StatutMission is 2 and to 3 otherwise.
 */
using UnityEngine;

public class MedailleVueScript : MonoBehaviour {
	private void Update () {

		if (InroductionScript.EcranAffiche == 99)
		{
			if(Script_VelraTro.StatutMission==2) {transform.localPosition=new Vector3(10.91f, -6.57f, 0.5f);} else {transform.localPosition=new Vector3(10.91f, -6.57f, 3f);}
		}
	}
}
