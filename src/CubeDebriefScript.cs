/*
 * A click sets the screen value to 2, then loads the MenuGeneral scene.
 */
using UnityEngine;

public class CubeDebriefScript : MonoBehaviour {

	void OnMouseUp(){
		InroductionScript.EcranAffiche = 2;
		Application.LoadLevel ("MenuGeneral"); 
	}
}
