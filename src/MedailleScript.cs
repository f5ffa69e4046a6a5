/*
 * Each frame, shows the medal named Medaille plus a mission number (31-35, 41-45, 51-55, 61-65,
 * 71-75) when MyNiveaux at that number equals 1. Unlike the sub-medal script, it is not gated on
 * any screen.
 */
using UnityEngine;

public class MedailleScript : MonoBehaviour {
	/// <summary>
	/// Recomputed every frame, so it turns false again as soon as the matching MyNiveaux entry is
	/// no longer 1.
	/// </summary>
	private bool MaMedaille;


	// Update is called once per frame
	private void Update () {

		// At most one clause can match a given object, and an object with any other name stays
		// parked at z 10. For example, Medaille52 shows only when MyNiveaux[52] is 1.
		if((name=="Medaille31" && InroductionScript.MyNiveaux[31]==1) || 
		   (name=="Medaille32" && InroductionScript.MyNiveaux[32]==1) ||
		   (name=="Medaille33" && InroductionScript.MyNiveaux[33]==1) || 
		   (name=="Medaille34" && InroductionScript.MyNiveaux[34]==1) || 
		   (name=="Medaille35" && InroductionScript.MyNiveaux[35]==1) || 

		   (name=="Medaille41" && InroductionScript.MyNiveaux[41]==1) || 
		   (name=="Medaille42" && InroductionScript.MyNiveaux[42]==1) || 
		   (name=="Medaille43" && InroductionScript.MyNiveaux[43]==1) ||
		   (name=="Medaille44" && InroductionScript.MyNiveaux[44]==1) ||   
		   (name=="Medaille45" && InroductionScript.MyNiveaux[45]==1) || 

			(name=="Medaille51" && InroductionScript.MyNiveaux[51]==1) || 
			(name=="Medaille52" && InroductionScript.MyNiveaux[52]==1) || 
			(name=="Medaille53" && InroductionScript.MyNiveaux[53]==1) ||
			(name=="Medaille54" && InroductionScript.MyNiveaux[54]==1) ||
			(name=="Medaille55" && InroductionScript.MyNiveaux[55]==1) || 

			(name=="Medaille61" && InroductionScript.MyNiveaux[61]==1) || 
			(name=="Medaille62" && InroductionScript.MyNiveaux[62]==1) || 
			(name=="Medaille63" && InroductionScript.MyNiveaux[63]==1) ||
			(name=="Medaille64" && InroductionScript.MyNiveaux[64]==1)||   
			(name=="Medaille65" && InroductionScript.MyNiveaux[65]==1) || 

			(name=="Medaille71" && InroductionScript.MyNiveaux[71]==1) || 
			(name=="Medaille72" && InroductionScript.MyNiveaux[72]==1) || 
			(name=="Medaille73" && InroductionScript.MyNiveaux[73]==1) ||
			(name=="Medaille74" && InroductionScript.MyNiveaux[74]==1)||  
			(name=="Medaille75" && InroductionScript.MyNiveaux[75]==1)
			
			)
			
		{ MaMedaille=true;} else if(MaMedaille) {MaMedaille=false;}

		if(!MaMedaille) {transform.localPosition=new Vector3(0f,0f,10f);} else {transform.localPosition=new Vector3(0f,0f,-10f);}
	}
}
