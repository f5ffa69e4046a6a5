/*
 * Places this panel at y 5.25 while screen 4 is active, and at y 3000 otherwise.
 */
using UnityEngine;

public class GoEnvoronnementScript : MonoBehaviour {

	void Update () {
		if (InroductionScript.EcranAffiche == 4) {
			transform.position=new Vector3(-6.66f,5.25f,0.00f);
		}
		else{
			transform.position=new Vector3(-6.66f,3000f,0.00f);
		}
	}
}
