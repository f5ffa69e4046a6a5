/*
 * Shows this panel at y 4.9 only while the screen value is 11; otherwise it moves the panel to y
 * 2000.
 */
using UnityEngine;

public class FullVersionScript : MonoBehaviour {

	// Use this for initialization
	void Start () {}
	
	void Update () {
        if (InroductionScript.EcranAffiche == 11)
        {
            transform.position = new Vector3(-6.66f, 4.9f, 0.00f);
        }
        else
        {
            transform.position = new Vector3(-6.66f, 2000f, 0.00f);
        }
	}
}
