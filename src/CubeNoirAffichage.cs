/*
 * Places this object once at start with a fixed local position, a 5.2-degree tilt around X, and a
 * stretched local scale.
 */
using UnityEngine;

public class CubeNoirAffichage : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		transform.localPosition = new Vector3 (0f, -1.22f, -3.51f);
		transform.rotation = Quaternion.Euler(new Vector3 (5.2f, 0f, 0f));
		transform.localScale = new Vector3 (2.2f, 1f, 5.5f);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
