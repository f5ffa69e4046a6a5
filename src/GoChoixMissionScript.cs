using UnityEngine;

public class GoChoixMissionScript : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		if (InroductionScript.EcranAffiche == 3) {
			transform.position=new Vector3(-6.66f,5.25f,0.00f);
		}
		else{
			transform.position=new Vector3(-6.66f,3000f,0.00f);
		}
	}
}
