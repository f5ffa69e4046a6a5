/*
 * A click either prepares a purchase of coin_package through sdkbox IAP, creating the GoIAP object
 * if none exists, or opens the store page on Android, depending on Script_VelraTro.goodClient. The
 * click only sets a flag, and Update makes the purchase once an IAP instance was found and the
 * product request has succeeded.
 */
using UnityEngine;

public class cube_achatScript : MonoBehaviour {
	public GameObject MyGoIAP ;
	private sdkbox.IAP _iap;
	// Use this for initialization
	void Start () {
		PressBoutonAchat = false ;
	}

	private bool PressBoutonAchat;

	// Update is called once per frame
	void Update () {

		if ((_iap != null) && PressBoutonAchat && PurchaseHandler.IapOnProductRequestSuccess) {
			// Cleared before buying so one click starts only one purchase.
			PressBoutonAchat = false;
			_iap.purchase("coin_package");

		}


	}

	void OnMouseUp() {
		if(Script_VelraTro.goodClient !="ok"){

			GameObject goIAP = GameObject.Find("GoIAP");
			if (goIAP == null) {
				GameObject togo = (GameObject)Instantiate(MyGoIAP);
				togo.name = "GoIAP" ;
			}

			_iap = FindObjectOfType<sdkbox.IAP> ();
			if (_iap == null)
			{
				Debug.Log("Failed to find IAP instance");
				TextInfoScript.TexteInfo += "1 " ;

			}

			PressBoutonAchat = true ;

		} else {
			if (Application.platform == RuntimePlatform.Android) {
				Application.OpenURL("http://play.google.com/store/apps/details?id=" + Application.bundleIdentifier);
			}
		}
	}
}
