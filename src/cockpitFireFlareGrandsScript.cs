/*
 * On screen 80, moves to z -2 when bouton is 1 and to z 2 otherwise, at fixed x and y.
 */
using UnityEngine;

public class cockpitFireFlareGrandsScript : MonoBehaviour {
	
	
	// Update is called once per frame
	private void Update () {
		
		if(InroductionScript.EcranAffiche==80)
			
		{
			if(Script_VelraTro.bouton==1) {transform.localPosition=new Vector3(2.69f,-6.22f,-2f);} else {transform.localPosition=new Vector3(2.69f,-6.22f,2f);}
			
		}
	}
}
