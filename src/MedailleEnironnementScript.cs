/*
 * Shows one mission's sub-medal while screen 4 is up. Each MedailleX1..X5 object reads MyNiveaux
 * at mission*10 plus its digit, so with mission 31 MedailleX2 reads index 312.
 */
using UnityEngine;

public class MedailleEnironnementScript : MonoBehaviour {
	/// <summary>
	/// Latched: once true it stays true while screen 4 remains up, and it resets only when another
	/// screen shows.
	/// </summary>
	private bool AfficheMedaille;
	
	// Update is called once per frame
	private void Update () {

		if (InroductionScript.EcranAffiche==4)

		{

		if(name=="MedailleX1" && InroductionScript.MyNiveaux[Script_VelraTro.mission*10+1]==1) {AfficheMedaille=true;}
		if(name=="MedailleX2" && InroductionScript.MyNiveaux[Script_VelraTro.mission*10+2]==1) {AfficheMedaille=true;}
		if(name=="MedailleX3" && InroductionScript.MyNiveaux[Script_VelraTro.mission*10+3]==1) {AfficheMedaille=true;}
		if(name=="MedailleX4" && InroductionScript.MyNiveaux[Script_VelraTro.mission*10+4]==1) {AfficheMedaille=true;}
		if(name=="MedailleX5" && InroductionScript.MyNiveaux[Script_VelraTro.mission*10+5]==1) {AfficheMedaille=true;}
		
		if(!AfficheMedaille) {transform.localPosition=new Vector3(0f,0f,10f);} else {transform.localPosition=new Vector3(0f,0f,-10f);}

		} else {AfficheMedaille=false;}
	}
}
