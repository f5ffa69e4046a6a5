using UnityEngine;

// Sphere tactile du pilotage en mode 1 (MouvementControl 1): vraie tant qu'elle est touchee.
public class SphereDroiteControle : MonoBehaviour {

	public static bool spheredroiteDown = false;

	void Start () {
		spheredroiteDown = false;
	}

	void OnTouchDown () {
		spheredroiteDown = true;
	}

	void OnTouchStay () {
		spheredroiteDown = true;
	}

	void OnTouchExit () {
		spheredroiteDown = false;
	}

	void OnTouchUp () {
		spheredroiteDown = false;
	}
}
