using UnityEngine;

// Sur la camera: chaque image, pour chaque doigt, trouve l'objet touche et lui envoie
// OnTouchDown au debut, OnTouchStay tant qu'il est tenu, OnTouchUp quand il est leve,
// OnTouchExit quand le doigt l'a quitte.
public class ToucherEcranScript : MonoBehaviour {

	private GameObject[] ObjetTouche = new GameObject[10];

	void Update () {
		for (int i = 0; i < Input.touchCount; i++) {
			Touch touche = Input.GetTouch(i);
			int doigt = touche.fingerId % 10;
			GameObject objet = null;
			RaycastHit hit;
			if (Physics.Raycast(Camera.main.ScreenPointToRay(touche.position), out hit)) {
				objet = hit.transform.gameObject;
			}
			if (ObjetTouche[doigt] != null && ObjetTouche[doigt] != objet) {
				ObjetTouche[doigt].SendMessage("OnTouchExit", SendMessageOptions.DontRequireReceiver);
			}
			ObjetTouche[doigt] = objet;
			if (objet == null) continue;
			if (touche.phase == TouchPhase.Began) {
				objet.SendMessage("OnTouchDown", SendMessageOptions.DontRequireReceiver);
			} else if (touche.phase == TouchPhase.Ended || touche.phase == TouchPhase.Canceled) {
				objet.SendMessage("OnTouchUp", SendMessageOptions.DontRequireReceiver);
				ObjetTouche[doigt] = null;
			} else {
				objet.SendMessage("OnTouchStay", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
