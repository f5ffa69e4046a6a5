using UnityEngine;

public class TriangleScript : MonoBehaviour {
	
	// Update is called once per frame
	private void Update () {
		
		transform.localPosition=new Vector3(0f,0.6f,0f);
		transform.localRotation= Quaternion.Euler(90,0,0);
		
	}
}
