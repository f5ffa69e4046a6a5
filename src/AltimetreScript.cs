using UnityEngine;
using UnityEngine.UI;

public class AltimetreScript : MonoBehaviour {

	private GameObject PetiteAiguille;
	private GameObject GrandeAiguille;

	// Use this for initialization
	void Start () {
		PetiteAiguille = GameObject.Find ("GoAltimetrePetiteAiguille");
		GrandeAiguille = GameObject.Find ("GoAltimetreGrandeAiguille");
	}
	
	// Update is called once per frame
	void Update () {
		// Faire tourner les aiguilles de l'altimètre
		PetiteAiguille.transform.localRotation = Quaternion.Euler(0, 0, -90 - (360 * Script_VelraTro.altitude / 1000));
		GrandeAiguille.transform.localRotation = Quaternion.Euler(0, 0, -90 - (360 * Script_VelraTro.altitude / 100));		
	}
}
