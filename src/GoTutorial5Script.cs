using UnityEngine;

public class GoTutorial5Script : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		if (InroductionScript.EcranAffiche == 5) {
			transform.position=new Vector3(-6.66f,4.9f,0.00f);
		}
		else{
			transform.position=new Vector3(-6.66f,2000f,0.00f);
		}
	}
}
