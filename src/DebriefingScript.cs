/*
 * Fills in the debrief texts and records progress while screen 99 is shown, and moves the panel to
 * y 1000 otherwise. On screen 99, each frame first lowers status 2 to status 1 for missions 31 to
 * 35 whose Mission3x flag is false. It then picks the result and comment strings from
 * tabTraductionMenu using the langue row. On status 2 for a listed mission with environnement 1 to
 * 5, it marks the mission and the mission-environment pair as done in MyNiveaux and PlayerPrefs.
 * Because this runs every frame, the saves repeat for as long as the screen stays at 99.
 */
using UnityEngine;

public class DebriefingScript : MonoBehaviour {

	bool MajNiveau1fois;
	// Use this for initialization
	void Start () {	
		MajNiveau1fois = false;
	}
	
	// Update is called once per frame
	void Update () {		
		if (InroductionScript.EcranAffiche == 99) {
			// Missions 31 to 35 count as a success only with their flag set; otherwise status 2
			// becomes 1, which is then shown with text 132 in red.
			if ((Script_VelraTro.mission == 31)&&(Script_VelraTro.Mission31 == false)&&(Script_VelraTro.StatutMission == 2)){
				Script_VelraTro.StatutMission = 1;
			}
			if ((Script_VelraTro.mission == 32)&&(Script_VelraTro.Mission32 == false)&&(Script_VelraTro.StatutMission == 2)){
				Script_VelraTro.StatutMission = 1;
			}
			if ((Script_VelraTro.mission == 33)&&(Script_VelraTro.Mission33 == false)&&(Script_VelraTro.StatutMission == 2)){
				Script_VelraTro.StatutMission = 1;
			}
			if ((Script_VelraTro.mission == 34)&&(Script_VelraTro.Mission34 == false)&&(Script_VelraTro.StatutMission == 2)){
				Script_VelraTro.StatutMission = 1;
			}	
			if ((Script_VelraTro.mission == 35)&&(Script_VelraTro.Mission35 == false)&&(Script_VelraTro.StatutMission == 2)){
				Script_VelraTro.StatutMission = 1;
			}
			
			GameObject debriefResultatMission = GameObject.Find ("DebriefResultatMission");
			if (debriefResultatMission != null)	{
				// Status 0, 1 and 2 select texts 131, 132 and 133; 0 and 1 are shown in red and 2
				// in green, and any other status leaves the text unchanged.
				if (Script_VelraTro.StatutMission == 0){
					debriefResultatMission.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,131];
					debriefResultatMission.GetComponent<TextMesh>().color = Color.red;
				}
				if (Script_VelraTro.StatutMission == 1){
					debriefResultatMission.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,132];
					debriefResultatMission.GetComponent<TextMesh>().color = Color.red;
				}
				if (Script_VelraTro.StatutMission == 2){
					debriefResultatMission.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,133];
					debriefResultatMission.GetComponent<TextMesh>().color = Color.green;	
				}
			}	
			GameObject debriefCommentaire1 = GameObject.Find ("DebriefCommentaire1");
			if (debriefCommentaire1 != null){
				// Later matches overwrite earlier ones, so the failure causes checked last win;
				// for example, mission 35 with Mission35 true and cause 4 ends on text 141, not
				// 138.
				if ((Script_VelraTro.debriefCauseEchec == 0)&&(Script_VelraTro.StatutMission == 2)){
					debriefCommentaire1.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,134];
				}
				if ((Script_VelraTro.StatutMission == 1)&&(Script_VelraTro.mission == 31)&&(Script_VelraTro.Mission31 == false)){
					debriefCommentaire1.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,135];
				}
				if (Script_VelraTro.StatutMission == 1){
					if (((Script_VelraTro.mission == 32)&&(Script_VelraTro.Mission32 == false))||((Script_VelraTro.mission == 33)&&(Script_VelraTro.Mission33 == false))
					    ||((Script_VelraTro.mission == 34)&&(Script_VelraTro.Mission34 == false))){
						debriefCommentaire1.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,136];
					}
				}
				// For mission 35 the comment depends only on its flag, whatever StatutMission is,
				// unless a failure cause overrides it.
				if ((Script_VelraTro.mission == 35)&&(Script_VelraTro.Mission35 == false)){
					debriefCommentaire1.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,137];
				}
				if ((Script_VelraTro.mission == 35)&&(Script_VelraTro.Mission35 == true)){
					debriefCommentaire1.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,138];
				}
				if (Script_VelraTro.debriefCauseEchec == 1){
					debriefCommentaire1.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,139];
				}
				if ((Script_VelraTro.debriefCauseEchec == 2)||(Script_VelraTro.debriefCauseEchec == 3)){
					debriefCommentaire1.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,140];
				}
				if (Script_VelraTro.debriefCauseEchec == 4){
					debriefCommentaire1.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,141];
				}		
				if (Script_VelraTro.debriefCauseEchec == 5){
					debriefCommentaire1.GetComponent<TextMesh>().text = InroductionScript.tabTraductionMenu[Script_VelraTro.langue,142];
				}
			}
			GameObject debriefCommentaire2 = GameObject.Find ("DebriefCommentaire2");
			if (debriefCommentaire2 != null){
				// The second comment line is cleared every frame on this screen.
				debriefCommentaire2.GetComponent<TextMesh>().text = string.Empty;
			}
			
			if (Script_VelraTro.StatutMission == 2) {
				// Only mission numbers 31 to 35, 41 to 45, 51 to 55, 61 to 65 and 71 to 75 are
				// recorded.
				if ((Script_VelraTro.mission == 31)||(Script_VelraTro.mission == 32)||(Script_VelraTro.mission == 33)||(Script_VelraTro.mission == 34)||(Script_VelraTro.mission == 35)
				    ||(Script_VelraTro.mission == 41)||(Script_VelraTro.mission == 42)||(Script_VelraTro.mission == 43)||(Script_VelraTro.mission == 44)||(Script_VelraTro.mission == 45)
				    ||(Script_VelraTro.mission == 51)||(Script_VelraTro.mission == 52)||(Script_VelraTro.mission == 53)||(Script_VelraTro.mission == 54)||(Script_VelraTro.mission == 55)
				    ||(Script_VelraTro.mission == 61)||(Script_VelraTro.mission == 62)||(Script_VelraTro.mission == 63)||(Script_VelraTro.mission == 64)||(Script_VelraTro.mission == 65)
				    ||(Script_VelraTro.mission == 71)||(Script_VelraTro.mission == 72)||(Script_VelraTro.mission == 73)||(Script_VelraTro.mission == 74)||(Script_VelraTro.mission == 75)){		
					if ((Script_VelraTro.environnement == 1)||(Script_VelraTro.environnement == 2)||(Script_VelraTro.environnement == 3)||(Script_VelraTro.environnement == 4)||(Script_VelraTro.environnement == 5)){
						// Example: mission 42 in environnement 3 sets MyNiveaux[42] and
						// MyNiveaux[423] to 1 and saves the keys "L42" and "L423", so MyNiveaux
						// must reach index 755.
						InroductionScript.MyNiveaux[Script_VelraTro.mission] = 1;
						PlayerPrefs.SetInt("L"+Script_VelraTro.mission,1);
						InroductionScript.MyNiveaux[Script_VelraTro.mission*10+Script_VelraTro.environnement] = 1;
						PlayerPrefs.SetInt("L"+Script_VelraTro.mission+""+Script_VelraTro.environnement,1);
						PlayerPrefs.Save ();	
						MajNiveau1fois = true;
					}
				}
			}
		}
		
		if (InroductionScript.EcranAffiche == 99) {
			transform.position = new Vector3 (-6.66f, 4.9f, 0.00f);
		} else {
			MajNiveau1fois = false;
			transform.position = new Vector3 (-6.66f, 1000, 0.00f);
		}
	}
}
