using UnityEngine;

// Un leurre lance par le joueur: il reste en arriere de l'avion en tombant, suit le decalage du
// monde, et libere son emplacement d'arme apres quelques secondes.
public class LeurreScript : MonoBehaviour {

	const float DureeLeurre = 5f;
	const float VitesseChute = 50f;
	float Temps;

	void Start () {
		Temps = 0;
	}

	void Update () {
		if (Script_VelraTro.Paused) return;
		transform.position = new Vector3(transform.position.x - Script_VelraTro.translationX, transform.position.y - VitesseChute * Time.deltaTime, transform.position.z - Script_VelraTro.translationZ);
		Temps += Time.deltaTime;
		if (Temps >= DureeLeurre) {
			for (int w = 0; w <= 9; w++) {
				if (Weapon_Cerveau_Script.weaponNoms[w] == name) {
					Weapon_Cerveau_Script.weaponNoms[w] = string.Empty;
					Weapon_Cerveau_Script.weaponLeurre[w] = false;
				}
			}
			Destroy(gameObject);
		}
	}
}
