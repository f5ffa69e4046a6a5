using UnityEngine;

// Le bouton de tir (AvionFireQuad), au toucher: en mode radar 2, un missile air-air vers l'avion
// qui est dans le collimateur; en mode radar 3, un missile air-sol vers la cible au sol qui y est.
public class AvionFireScript : MonoBehaviour {

	// Le prefab du missile (il porte MissileScript).
	public GameObject missile;

	public static int NoMissile = 0;

	void Start () {
		NoMissile = 0;
	}

	void Update () {
		Taille_Bouton(transform);
	}

	// Grands ou petits boutons, selon l'option "bouton" (comme l'apercu cockpitFireFlare*).
	public static void Taille_Bouton (Transform bouton) {
		if (Script_VelraTro.bouton == 1) {
			bouton.localScale = new Vector3(1.5f, 1.5f, 1.5f);
		} else {
			bouton.localScale = new Vector3(1f, 1f, 1f);
		}
	}

	void OnTouchDown () {
		if (Script_VelraTro.Paused) return;
		if (Base1.RadarPosition == 2 && TraceRadar_surcamera.iavionTarget >= 0 && Script_VelraTro.NbMissileAir > 0) {
			Tir(1, TraceRadar_surcamera.iavionTarget);
			Script_VelraTro.NbMissileAir--;
		} else if (Base1.RadarPosition == 3 && TraceRadar_surcamera.isolTarget >= 0 && Script_VelraTro.NbMissileSol > 0) {
			Tir(2, TraceRadar_surcamera.isolTarget);
			Base1.SolMissile[TraceRadar_surcamera.isolTarget] = NoMissile;
			Script_VelraTro.NbMissileSol--;
		}
	}

	void Tir (int type, int cible) {
		NoMissile++;
		GameObject cockpit = GameObject.Find("GOCockpit");
		GameObject t = (GameObject)Instantiate(missile, cockpit.transform.position, cockpit.transform.rotation);
		t.name = "Mis" + type + NoMissile;
		if (type == 1) t.tag = "Missile1";
		MissileScript m = t.GetComponent<MissileScript>();
		m.TypeMissile = type;
		m.Cible = cible;
		m.NoMissile = NoMissile;
		m.Vitesse = Script_VelraTro.speed + 500;
	}
}
