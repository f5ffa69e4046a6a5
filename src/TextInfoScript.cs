/*
 * Copies the static TexteInfo, which other scripts append to, onto this object's TextMesh every
 * frame.
 */
using UnityEngine;

public class TextInfoScript : MonoBehaviour {

	public static string TexteInfo ;

	
	// Use this for initialization
	void Start () {
		TexteInfo = string.Empty;
	}
	// Update is called once per frame
	void Update () {
		TextMesh tm = GetComponent<TextMesh> ();

		tm.text = TexteInfo ;
	}		
}
