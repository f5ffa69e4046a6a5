using UnityEngine;

// Un missile du joueur: type 1 vers l'avion Avion<Cible>, type 2 vers la cible au sol Sol<Cible>.
// Il suit le decalage du monde et accelere jusqu'a la cible.
public class MissileScript : MonoBehaviour {

	public int TypeMissile;
	public int Cible;
	public int NoMissile;
	public float Vitesse;
	// L'explosion d'une cible au sol, et celle d'un missile sur la montagne de l'ile.
	public GameObject explosionCible;
	public GameObject explosionMontagne;

	const float VitesseMaxi = 2500;
	const float VitesseIncrement = 20;

	void Update () {
		if (Script_VelraTro.Paused) return;
		transform.position = new Vector3(transform.position.x - Script_VelraTro.translationX, transform.position.y, transform.position.z - Script_VelraTro.translationZ);

		GameObject cible = GameObject.Find((TypeMissile == 1 ? "Avion" : "Sol") + Cible);
		if (cible == null || (TypeMissile == 1 && AvionEnnemi_Crea.AvionExplosion[Cible])) {
			Fin();
			return;
		}
		if (TypeMissile == 2 && Base1.SolMissile2Crash[Cible]) {
			// GroundTestIle7 a vu le missile dans la montagne: il y explose, la cible reste.
			Instantiate(explosionMontagne, transform.position, transform.rotation);
			Base1.SolMissile2Crash[Cible] = false;
			Fin();
			return;
		}

		Vitesse = Mathf.Min(VitesseMaxi, Vitesse + VitesseIncrement);
		float pas = Vitesse * Time.deltaTime * Script_VelraTro.speedRatio;
		Vector3 direction = cible.transform.position - transform.position;
		float distance = direction.magnitude;

		if (distance <= pas) {
			transform.position = cible.transform.position;
			if (TypeMissile == 1) {
				// RafaleScript fait exploser l'avion et detruit ce missile.
				AvionEnnemi_Crea.AvionExplosion[Cible] = true;
				AvionEnnemi_Crea.AvionMissile[Cible] = NoMissile;
				return;
			}
			Instantiate(explosionCible, cible.transform.position, cible.transform.rotation);
			Base1.SolExplosion[Cible] = true;
			Base1.SolCibleExiste[Cible] = false;
			Base1.SolNoms[Cible] = string.Empty;
			Script_VelraTro.NbCiblesSol_Fin--;
			Destroy(cible);
			Fin();
			return;
		}

		transform.position += direction / distance * pas;
		transform.rotation = Quaternion.LookRotation(direction);
		if (TypeMissile == 2) {
			Base1.SolMissileX[Cible] = transform.position.x;
			Base1.SolMissileY[Cible] = transform.position.y;
			Base1.SolMissileZ[Cible] = transform.position.z;
			Base1.SolMissileVitesse[Cible] = Vitesse;
		}
	}

	void Fin () {
		if (TypeMissile == 2) Base1.SolMissile[Cible] = -1;
		Destroy(gameObject);
	}
}
