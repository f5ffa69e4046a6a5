using UnityEngine;

public class GoConfirmationResetMedalsScript : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		if (InroductionScript.EcranAffiche == 90) {
			transform.position=new Vector3(-6.66f,4.9f,0.00f);
		}
		else{
			transform.position=new Vector3(-6.66f,3000f,0.00f);
		}
	}
}
