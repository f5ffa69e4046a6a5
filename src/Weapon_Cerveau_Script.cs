using UnityEngine;

// Le cerveau des armes ennemies (sur Go_Weapon_Cerveau): les avions ennemis et les cibles au sol
// armees tirent sur l'avion du joueur dans les dix emplacements lus par TraceRadar_surcamera.
// Les reglages sont ecrits par Script_VelraTro.Niveau_Difficulte_Ennemi; les leurres du joueur
// occupent aussi des emplacements (weaponLeurre).
public class Weapon_Cerveau_Script : MonoBehaviour {

	// Le prefab d'une arme en vol.
	public GameObject weapon;

	public static int WeaponFrequenceTir = 220;
	public static float WeaponVitesseMaxi = 1100;
	public static float WeaponVitesseIncrement = 5;
	public static float WeaponDistanceTirMaxi = 3000;
	public static float WeaponVitesseDepartSol = 300;
	public static float WeaponVitesseDepartSupAvionEnnemi = 100;

	public static string[] weaponNoms = {"","","","","","","","","",""};
	public static bool[] weaponLeurre = new bool[10];

	// Un leurre attire les armes qui visent l'avion quand il en est a moins de cette distance.
	const float DistanceLeurre = 1000;

	float[] weaponVitesse = new float[10];
	int[] CompteurTirAvion = new int[10];
	int[] CompteurTirSol = new int[50];
	GameObject MonAvion;

	void Start () {
		MonAvion = GameObject.Find("GOCockpit");
		for (int i = 0; i <= 9; i++) {
			weaponNoms[i] = string.Empty;
			weaponLeurre[i] = false;
		}
	}

	void Update () {
		if (Script_VelraTro.Paused) return;

		for (int i = 0; i <= 9; i++) {
			if (AvionEnnemi_Crea.AvionExiste[i] && !AvionEnnemi_Crea.AvionAmi[i]) {
				CompteurTirAvion[i] = Tireur(GameObject.Find("Avion" + i), CompteurTirAvion[i], AvionEnnemi_Crea.AvionVitesse[i] + WeaponVitesseDepartSupAvionEnnemi);
			}
		}
		for (int s = 0; s <= 49; s++) {
			if (Base1.SolCibleExiste[s] && Base1.SolNbWeapons[s] > 0) {
				CompteurTirSol[s] = Tireur(GameObject.Find("Sol" + s), CompteurTirSol[s], WeaponVitesseDepartSol);
			}
		}

		for (int w = 0; w <= 9; w++) {
			if (weaponNoms[w] != string.Empty && !weaponLeurre[w]) {
				Vol_Weapon(w);
			}
		}
	}

	// Un tireur a portee tire une fois toutes les WeaponFrequenceTir images.
	int Tireur (GameObject tireur, int compteur, float vitesseDepart) {
		if (tireur == null) return compteur;
		if (Vector3.Distance(tireur.transform.position, MonAvion.transform.position) > WeaponDistanceTirMaxi) return 0;
		compteur++;
		if (compteur < WeaponFrequenceTir) return compteur;
		for (int w = 0; w <= 9; w++) {
			if (weaponNoms[w] == string.Empty) {
				GameObject t = (GameObject)Instantiate(weapon, tireur.transform.position, tireur.transform.rotation);
				t.name = "weapon" + w;
				weaponNoms[w] = t.name;
				weaponLeurre[w] = false;
				weaponVitesse[w] = vitesseDepart;
				break;
			}
		}
		return 0;
	}

	// L'arme suit le decalage du monde, accelere et vole vers l'avion, ou vers un leurre proche de lui.
	void Vol_Weapon (int w) {
		GameObject arme = GameObject.Find(weaponNoms[w]);
		if (arme == null) {
			weaponNoms[w] = string.Empty;
			return;
		}
		arme.transform.position = new Vector3(arme.transform.position.x - Script_VelraTro.translationX, arme.transform.position.y, arme.transform.position.z - Script_VelraTro.translationZ);

		GameObject cible = MonAvion;
		float distanceCible = DistanceLeurre;
		for (int l = 0; l <= 9; l++) {
			GameObject leurre = weaponLeurre[l] ? GameObject.Find(weaponNoms[l]) : null;
			if (leurre == null) continue;
			float distanceLeurre = Vector3.Distance(leurre.transform.position, MonAvion.transform.position);
			if (distanceLeurre < distanceCible) {
				cible = leurre;
				distanceCible = distanceLeurre;
			}
		}

		weaponVitesse[w] = Mathf.Min(WeaponVitesseMaxi, weaponVitesse[w] + WeaponVitesseIncrement);
		float pas = weaponVitesse[w] * Time.deltaTime * Script_VelraTro.speedRatio;
		Vector3 direction = cible.transform.position - arme.transform.position;
		float distance = direction.magnitude;

		if (distance <= pas) {
			if (cible == MonAvion) {
				Script_VelraTro.Crash = true;
				Script_VelraTro.debriefCauseEchec = 5;
			}
			Destroy(arme);
			weaponNoms[w] = string.Empty;
			return;
		}
		if (Vector3.Distance(arme.transform.position, MonAvion.transform.position) > WeaponDistanceTirMaxi) {
			Destroy(arme);
			weaponNoms[w] = string.Empty;
			return;
		}
		arme.transform.position += direction / distance * pas;
		arme.transform.rotation = Quaternion.LookRotation(direction);
	}
}
