using UnityEngine;

public class MainCameraMenuScript : MonoBehaviour {
	
	// Use this for initialization
	private void Start () {
		transform.position=new Vector3(4.83f, -1.33f, -15.87f);
	}

}
