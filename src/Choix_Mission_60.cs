using UnityEngine;

public class Choix_Mission_60 : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		if (InroductionScript.EcranAffiche == 60) {
			transform.position=new Vector3(-6.66f,5.25f,0.00f);
		}
		else{
			transform.position=new Vector3(-6.66f,3000f,0.00f);
		}
	}
}
