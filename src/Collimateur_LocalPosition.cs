using UnityEngine;

public class Collimateur_LocalPosition : MonoBehaviour {


	// Update is called once per frame
	void Update () {
		transform.localPosition=new Vector3(0,0.23f,0.24f);
		transform.localRotation=Quaternion.Euler(340,180,180);
	}
}
