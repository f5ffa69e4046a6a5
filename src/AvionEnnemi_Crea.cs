/*
 * Sets up the mission's aircraft in ten shared slots. Start empties every slot and zeroes the
 * friendly and enemy counters, then creates the aircraft that the mission number calls for. Each
 * aircraft is a copy of the avion prefab named Avion<slot>, placed above the first waypoint of its
 * route. Its route, speed, altitude, turn rate, side and model go into the static arrays at the
 * same index. Slots fill in order from 0, and the Debut and Fin counters both start at the number
 * of aircraft created on each side.
 */
using UnityEngine;

// Cree les avions de la mission dans les dix emplacements lus par RafaleScript, AvionEnnemi_Vol,
// TraceRadar_surcamera, CollimateurScript, EcranRadarScript et BaseTextScript.
public class AvionEnnemi_Crea : MonoBehaviour {

	// Le prefab de l'avion (il porte RafaleScript).
	public GameObject avion;

	/// <summary>
	/// Name per slot, empty when the slot holds no aircraft; CreateAvion sets it to the same
	/// "Avion" + slot name that it gives the object.
	/// </summary>
	public static string[] AvionNoms = {"","","","","","","","","",""};
	public static string[] AvionModele = {"","","","","","","","","",""};
	public static bool[] AvionExiste = new bool[10];
	public static bool[] AvionAmi = new bool[10];
	public static bool[] AvionGrosPorteur = new bool[10];
	public static bool[] AvionExplosion = new bool[10];
	/// <summary>
	/// Start sets every slot to -1; MissileScript writes its missile number here when it reaches
	/// the aircraft.
	/// </summary>
	public static int[] AvionMissile = new int[10];
	public static int[] AvionRoute = new int[10];
	public static int[] AvionChemin = new int[10];
	public static float[] AvionForVira = new float[10];
	public static float[] AvionRotatZ = new float[10];
	public static float[] AvionVitesse = new float[10];
	public static float[] AvionAltitud = new float[10];
	public static float[] deltaVirage = new float[10];
	public static float[] AvionEnnemiX = new float[10];
	public static float[] AvionEnnemiY = new float[10];
	public static float[] AvionEnnemiZ = new float[10];

	/// <summary>
	/// Index of the last slot filled; CreateAvion increments it before use, so -1 means the first
	/// aircraft takes slot 0.
	/// </summary>
	int NoAvion;

	// Base1 cree les paysages (et les points de passage des routes) dans son Start, avant celui-ci.
	void Start () {
		NoAvion = -1;
		// Resets only the flags, names, route state and turn state of the ten slots; speed,
		// altitude and position arrays keep old values until CreateAvion writes them.
		for (int i = 0; i <= 9; i++) {
			AvionNoms[i] = string.Empty;
			AvionModele[i] = string.Empty;
			AvionExiste[i] = false;
			AvionAmi[i] = false;
			AvionGrosPorteur[i] = false;
			AvionExplosion[i] = false;
			AvionMissile[i] = -1;
			AvionRoute[i] = 0;
			AvionChemin[i] = 1;
			AvionForVira[i] = 0;
			AvionRotatZ[i] = 0;
		}
		Script_VelraTro.NbavionsEnnemis_Debut = 0;
		Script_VelraTro.NbavionsEnnemis_Fin = 0;
		Script_VelraTro.NbavionsAmis_Debut = 0;
		Script_VelraTro.NbavionsAmis_Fin = 0;

		Initialisation_Avions();
	}

	// Les missions air-air (51-55, 61-65, 71-75) ont des avions ennemis, plus nombreux dans les
	// dernieres; la mission 35 demande de rejoindre l'AWACS, un gros porteur ami.
	void Initialisation_Avions () {
		// Mission 35 puts a friendly large carrier in slot 0 on route 1. Its start point
		// GOPoint1AtterPiste2 sits 4000 south of base 2 at (5000, 5000), so the AWACS starts at
		// (5000, 181.6, 1000).
		if (Script_VelraTro.mission == 35) {
			CreateAvion(1, "GOPoint1AtterPiste2", 181.6f, 200, 0.5f, true, true, "AWACS");
		}

		// Routes are used in this order, one per enemy aircraft, so at most ten enemies fit.
		int[] routes = {21, 1, 31, 2, 41, 3, 51, 4, 5, 6};
		int nombre = 0;
		// Enemy count by mission: 51-55 give 1-5, 61-65 give 2-6, 71-75 give 3-7; any other
		// mission gives none. For example, mission 63 gives 63 - 59 = 4.
		if (Script_VelraTro.mission >= 51 && Script_VelraTro.mission <= 55) nombre = Script_VelraTro.mission - 50;
		if (Script_VelraTro.mission >= 61 && Script_VelraTro.mission <= 65) nombre = Script_VelraTro.mission - 59;
		if (Script_VelraTro.mission >= 71 && Script_VelraTro.mission <= 75) nombre = Script_VelraTro.mission - 68;
		for (int i = 0; i < nombre; i++) {
			// For mission 63, the four MiG-29s take routes 21, 1, 31 and 2 at altitudes 120, 130,
			// 140 and 150, each at speed 400 + 20 * 3 = 460. They fill slots 0-3 because mission
			// 35 never adds the AWACS here.
			CreateAvion(routes[i], PremierPoint(routes[i]), 120 + 10 * i, 400 + 20 * (Script_VelraTro.mission % 10), 1, false, false, "MiG-29");
		}
	}

	// Le premier point de passage de chaque route de RafaleScript.
	string PremierPoint (int route) {
		// Route numbers that share a waypoint start at the same place, e.g. 3 and 31 both at
		// versDES1; every route not listed here, such as 1, starts at GOPoint1AtterPiste1.
		if (route == 2 || route == 21) return "versARA1";
		if (route == 3 || route == 31) return "versDES1";
		if (route == 4 || route == 41) return "versSYR1";
		if (route == 5 || route == 51) return "versMON1";
		if (route == 6) return "GoILES1Point1";
		return "GOPoint1AtterPiste1";
	}

	void CreateAvion (int route, string depart, float altitude, float vitesse, float virage, bool ami, bool grosPorteur, string modele) {
		NoAvion++;
		// Creates a copy of the prefab, which carries RafaleScript.
		GameObject t = (GameObject)Instantiate(avion);
		// Only x and z of the waypoint are kept; the height comes from the altitude argument.
		Vector3 p = GameObject.Find(depart).transform.position;
		t.transform.position = new Vector3(p.x, altitude, p.z);
		// MissileScript and Show find the aircraft by this name, so it must match AvionNoms.
		t.name = "Avion" + NoAvion;

		AvionNoms[NoAvion] = "Avion" + NoAvion;
		AvionExiste[NoAvion] = true;
		AvionChemin[NoAvion] = 1;
		AvionForVira[NoAvion] = 0;
		AvionExplosion[NoAvion] = false;
		AvionRoute[NoAvion] = route;
		AvionVitesse[NoAvion] = vitesse;
		AvionAltitud[NoAvion] = altitude;
		deltaVirage[NoAvion] = virage;
		AvionAmi[NoAvion] = ami;
		AvionGrosPorteur[NoAvion] = grosPorteur;
		AvionModele[NoAvion] = modele;

		// Both start and end counters are incremented, so at creation the end count equals the
		// start count for each side.
		if (ami) {
			Script_VelraTro.NbavionsAmis_Debut++;
			Script_VelraTro.NbavionsAmis_Fin++;
		} else {
			Script_VelraTro.NbavionsEnnemis_Debut++;
			Script_VelraTro.NbavionsEnnemis_Fin++;
		}
	}
}
