/*
 * For VerrouPlan3, 4 and 5 only, each frame parks the object at local z 10 when goodClient is "ok"
 * and at z -10 otherwise.
 */
using UnityEngine;

public class VerrouPlanScript : MonoBehaviour {
	
	// Update is called once per frame
	private void Update () {

		if(name=="VerrouPlan3" || name=="VerrouPlan4" || name=="VerrouPlan5")
		{
			if(Script_VelraTro.goodClient=="ok") {transform.localPosition=new Vector3(0f,0f,10f);} else {transform.localPosition=new Vector3(0f,0f,-10f);}
		}
		
	}
}
