using UnityEngine;

public class CalibValeurScript : MonoBehaviour {
	
	TextMesh myText;
	
	// Use this for initialization
	void Start () {
		myText = GetComponent<TextMesh>();	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
