/*
 * Shows the static TexteProduit on this object's TextMesh each frame, after Start clears it.
 */
using UnityEngine;

public class TextProduitScript : MonoBehaviour {
	
	public static string TexteProduit ;
	
	
	// Use this for initialization
	void Start () {
		TexteProduit = string.Empty;
	}
	// Update is called once per frame
	void Update () {
		TextMesh tm = GetComponent<TextMesh> ();
		
		tm.text = TexteProduit ;
	}		
}
