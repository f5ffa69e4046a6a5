using UnityEngine;

// Sur le modele visible de l'avion: rotX est son tangage propre (angle d'Euler local x),
// que Script_VelraTro et CollimateurVerti ajoutent a celui de l'avion.
public class velratro : MonoBehaviour {

	public static float rotX = 0;

	void Update () {
		rotX = transform.localEulerAngles.x;
	}
}
