using UnityEngine;

// Sphere tactile du pilotage en mode 1 (MouvementControl 1): vraie tant qu'elle est touchee.
public class SphereGaucheControle : MonoBehaviour {

	public static bool spheregaucheDown = false;

	void Start () {
		spheregaucheDown = false;
	}

	void OnTouchDown () {
		spheregaucheDown = true;
	}

	void OnTouchStay () {
		spheregaucheDown = true;
	}

	void OnTouchExit () {
		spheregaucheDown = false;
	}

	void OnTouchUp () {
		spheregaucheDown = false;
	}
}
