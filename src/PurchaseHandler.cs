/*
 * Records the outcome of each in-app purchase callback in static flags that other scripts poll; a
 * successful purchase also writes the "ok" marker to PlayerPrefs under proxml and saves it.
 */
using UnityEngine;

// Sur le prefab GoIAP, a cote de sdkbox.IAP: recoit les reponses de l'achat integre.
public class PurchaseHandler : MonoBehaviour {

	public static bool IapOnInitialized = false;
	public static bool IapOnProductRequestSuccess = false;
	public static bool IapOnSuccess = false;

	void onInitialized (bool status) {
		IapOnInitialized = status;
	}

	void onProductRequestSuccess (sdkbox.Product[] products) {
		IapOnProductRequestSuccess = true;
		TextProduitScript.TexteProduit = string.Empty;
		foreach (sdkbox.Product p in products) {
			// A space goes only between names, so products A and B give "A B".
			if (TextProduitScript.TexteProduit != string.Empty) TextProduitScript.TexteProduit += " ";
			TextProduitScript.TexteProduit += p.name;
		}
	}

	void onSuccess (sdkbox.Product product) {
		IapOnSuccess = true;
		Script_VelraTro.goodClient = "ok";
		PlayerPrefs.SetString("proxml", Script_VelraTro.goodClient);
		PlayerPrefs.Save();
	}

	void onFailure (sdkbox.Product product) {
		IapOnSuccess = false;
	}
}
