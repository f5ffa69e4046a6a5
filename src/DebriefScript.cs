using UnityEngine;

public class DebriefScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
		transform.position = new Vector3 (-6.66f, 4.9f, 0.00f);
	}
	
	// Update is called once per frame
	void Update () {

	}
}
