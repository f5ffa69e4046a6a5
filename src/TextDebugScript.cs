/*
 * Rebuilds a status string every frame from three PurchaseHandler flags and shows it on this
 * object's TextMesh.
 */
using UnityEngine;

public class TextDebugScript : MonoBehaviour {
	
	public static string TexteDebug ;
	// Use this for initialization
	void Start () {
		TexteDebug = string.Empty;
	}
	// Update is called once per frame
	void Update () {
		// Reset every frame so a flag that turns false drops out; initialized plus success gives
		// "I A ".
		TexteDebug = string.Empty;
		
		TextMesh tm = GetComponent<TextMesh> ();
		
		if (PurchaseHandler.IapOnInitialized) {
			TexteDebug  = "I " ;
		}
		if (PurchaseHandler.IapOnProductRequestSuccess) {
			TexteDebug += "P " ;
		}
		if (PurchaseHandler.IapOnSuccess) {
			
			TexteDebug += "A " ;
		}
		tm.text = TexteDebug ;
	}
	
}
