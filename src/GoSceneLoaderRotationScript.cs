using UnityEngine;

public class GoSceneLoaderRotationScript : MonoBehaviour {
	private float Rot;
	
	// Use this for initialization
	void Start () {
		Rot = 0.0f;
	}
	
	// Update is called once per frame
	void Update () {
		Rot = Rot + 30f;
		transform.rotation = Quaternion.Euler (0.00f, 0.00f, Rot);
	}
}
