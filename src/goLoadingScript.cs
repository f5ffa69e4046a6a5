/*
 * While the shared screen code is 10, shows a loading panel. Each frame it picks localized
 * mission, description and environment strings from tabTraductionMenu, using
 * Script_VelraTro.langue as the row. It writes them into the static TextMesh fields set by the
 * Tloading scripts, then requests the scene matching Script_VelraTro.environnement. On any other
 * screen it moves itself far up and blanks all four texts. Those TextMesh statics must already be
 * assigned in their own Start, or the writes here throw.
 */
using UnityEngine;
using System;

public class goLoadingScript : MonoBehaviour 

{	
	/// <summary>
	/// Filled by Mise_A_Jour_Loading_Strings. These start null and keep their previous value when
	/// the mission or environment code matches no case.
	/// </summary>
	private string missionStr;
	private string description1Str;
	private string description2Str;
	private string environnementStr;
	private int Compteur;
	
	private void Update () 
	{
		if(InroductionScript.EcranAffiche==10) {
			
			// Brings the panel into view; the else branch moves it to y 2000.
			transform.position=new Vector3(-6.66f,4.9f,0f);
			
			// Must run before the text assignments so the meshes receive this frame's strings.
			Mise_A_Jour_Loading_Strings();
			
			Tloading_mission.loading_mission.text=missionStr;
			Tloading_description1.loading_description1.text=description1Str;
			Tloading_environnement.loading_environnement.text=environnementStr;
			
			// Runs every frame while screen 10 is shown. With an environment code outside 1-5,
			// nothing loads and the panel stays.
			Load_Level();
		} else {
			
			// On any other screen, moves the panel away and blanks every loading text.
			transform.position=new Vector3(-6.66f,2000f,0f);
			Tloading_mission.loading_mission.text=String.Empty;
			Tloading_description1.loading_description1.text=String.Empty;
			Tloading_description2.loading_description2.text=String.Empty;
			Tloading_environnement.loading_environnement.text=String.Empty;
		}
	}

	/// <summary>
	/// Maps environment codes 1-5 to scene names. The codes are exclusive, so at most one LoadLevel
	/// call happens per invocation.
	/// </summary>
	private void Load_Level()
	{

		if(Script_VelraTro.environnement==1) {
			Application.LoadLevel("OceanOlivier");
		} 

		if(Script_VelraTro.environnement==2) {
			Application.LoadLevel("OceanCoucheSoleil");
		} 
		
		if(Script_VelraTro.environnement==3) {
			Application.LoadLevel("OceanNuit");
		} 

		if(Script_VelraTro.environnement==4)
		{
			Application.LoadLevel("OceanNuageux");
		} 
		
		if(Script_VelraTro.environnement==5) {
			Application.LoadLevel("OceanOrageux");
		}


	}
	
	/// <summary>
	/// Builds the strings from tabTraductionMenu, using langue as the first index and a column
	/// chosen by mission or environment.
	/// </summary>
	private void Mise_A_Jour_Loading_Strings()
	{

		
		// Missions are two-digit codes: the tens digit picks the description column and the units
		// digit 1-5 picks the title column. For example, mission 43 gives title column 16 and
		// description column 2.
		switch (Script_VelraTro.mission)
		{
		// Group 3 takes titles from columns 8-12 and the description from column 1.
		case 31:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,8];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,1];
			break;
		case 32:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,9];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,1];
			break;
		case 33:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,10];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,1];
			break;
		case 34:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,11];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,1];
			break;
		case 35:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,12];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,1];
			break;
		// Group 4 takes titles from columns 14-18 and the description from column 2.
		case 41:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,14];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,2];
			break;
		case 42:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,15];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,2];
			break;
		case 43:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,16];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,2];
			break;
		case 44:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,17];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,2];
			break;
		case 45:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,18];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,2];
			break;
		// Group 5 titles come from columns 60-64, apart from the other groups' run, with the
		// description from column 3.
		case 51:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,60];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,3];
			break;
		case 52:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,61];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,3];
			break;
		case 53:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,62];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,3];
			break;
		case 54:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,63];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,3];
			break;
		case 55:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,64];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,3];
			break;
		// Group 6 takes titles from columns 19-23 and the description from column 4.
		case 61:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,19];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,4];
			break;
		case 62:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,20];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,4];
			break;
		case 63:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,21];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,4];
			break;
		case 64:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,22];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,4];
			break;
		case 65:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,23];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,4];
			break;
		// Group 7 takes titles from columns 24-28 and the description from column 5.
		case 71:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,24];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,5];
			break;
		case 72:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,25];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,5];
			break;
		case 73:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,26];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,5];
			break;
		case 74:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,27];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,5];
			break;
		case 75:
			missionStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,28];
			description1Str=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,5];
			break;
		}
		// Environment codes 1-5 map to columns 49-53 in order, the same codes Load_Level turns
		// into scenes. For example, code 3 reads column 51 and loads OceanNuit.
		switch (Script_VelraTro.environnement)
		{
			case 1:
				environnementStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,49];
			break;
			
			case 2:
				environnementStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,50];
			break;
			
			case 3:
			environnementStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,51];
			break;
			
			case 4:
				environnementStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,52];
			break;
			
			case 5:
			environnementStr=InroductionScript.tabTraductionMenu[Script_VelraTro.langue,53];
			break;
		}
	}
}
