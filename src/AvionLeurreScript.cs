using UnityEngine;

// Le bouton des leurres, au toucher: un leurre, lache derriere l'avion, prend un emplacement libre
// des armes (weaponLeurre) et attire les armes ennemies qui visent l'avion.
public class AvionLeurreScript : MonoBehaviour {

	// Le prefab du leurre (il porte LeurreScript).
	public GameObject leurre;

	void Update () {
		AvionFireScript.Taille_Bouton(transform);
	}

	void OnTouchDown () {
		if (Script_VelraTro.Paused) return;
		for (int w = 0; w <= 9; w++) {
			if (Weapon_Cerveau_Script.weaponNoms[w] == string.Empty) {
				GameObject cockpit = GameObject.Find("GOCockpit");
				GameObject t = (GameObject)Instantiate(leurre, cockpit.transform.position - cockpit.transform.forward * 20, cockpit.transform.rotation);
				t.name = "weapon" + w;
				Weapon_Cerveau_Script.weaponNoms[w] = t.name;
				Weapon_Cerveau_Script.weaponLeurre[w] = true;
				break;
			}
		}
	}
}
