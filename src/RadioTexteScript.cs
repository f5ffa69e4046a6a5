using UnityEngine;

// Sur l'objet texte de la radio: Script_VelraTro y ecrit les messages.
public class RadioTexteScript : MonoBehaviour {

	public static TextMesh MonAffichageRadio;

	void Start () {
		MonAffichageRadio = GetComponent<TextMesh>();
	}
}
