using UnityEngine;

public class GoTutorial6Script : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		if (InroductionScript.EcranAffiche == 6) {
			transform.position=new Vector3(-6.66f,4.9f,0.00f);
		}
		else{
			transform.position=new Vector3(-6.66f,2000f,0.00f);
		}
	}
}
