using UnityEngine;

public class GoChoixBaseScript : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		if (InroductionScript.EcranAffiche == 2) {
			transform.position=new Vector3(-6.66f,5.25f,0.00f);
		}
		else{
			transform.position=new Vector3(-6.66f,2000f,0.00f);
		}
	}
}
