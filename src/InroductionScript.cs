/*
 * Loads saved options, medal progress and translated interface text into static fields that other
 * scripts read, then shows an intro banner for a fixed number of frames. Start reads the option
 * keys and the client string from PlayerPrefs and picks a language row from the system language.
 * It then clears MyNiveaux and fills it through My_niveaux, and clears tabTraductionMenu and
 * refills it through Remplit_Dictionnaire, which also writes each label's text into the scene. The
 * order is required: caches are cleared before they are filled, and goodClient and the language
 * must be set before the table is built. Update moves this object into view until 200 frames have
 * passed, then moves it away, and Radio_Texte is the static lookup into the table.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Most state lives in public static fields, so it is shared by every instance and kept for as long
/// as the process runs, across scene loads. Only the frame counter and the language copy belong to
/// one instance.
/// </summary>
public class InroductionScript : MonoBehaviour {

	//CONSTANTES
	//Valeurs qui détermine s'il faut ecran version lite/full etc
	static public float EcranHauteur=1.0f;
	//Détermine si l'écran introduction comment and son est affiché
	static public int EcranAffiche=1;

	/// <summary>
	/// Number of frames the banner has been shown so far. Start resets it to 0 and Update counts it
	/// up to 200.
	/// </summary>
	int CompteurIntroduction=0;
	
	//NOTAGE: MOYEN - SAUVEGARDE - Position utilisateur/options
	private int langue;
	
	/// <summary>
	/// Translation table indexed as [language, text code]. The first index is the language row
	/// picked in Start: 0 to 7 are used and 8 to 10 are also written. The second index is the code
	/// passed to Radio_Texte. The 20 by 200 size gives 4000 slots, but only codes 0 to 71 and 99 to
	/// 142 are written, minus 108, 109, 113 and 114. Any other code reads back as string.Empty once
	/// Start has cleared the table, and as null before Start has run.
	/// </summary>
	static public string[,] tabTraductionMenu=new string[20,200];
	// On sauvegarde les valeur PlayerPrefs pour éviter de le redemander trop souvent 
	static public int[] MyNiveaux = new int[1000];
	/// <summary>
	/// Unity calls this once before the first Update. Each time this object starts, it rebuilds
	/// every static cache from PlayerPrefs and the system language, so reloading the scene
	/// refreshes them. EcranAffiche is not reset here, so once a banner has finished it stays
	/// hidden on later loads in the same run.
	/// </summary>
	void  Start ()
	{
		// Restarting the count gives a new instance its own 200 frames, but Update only counts
		// while EcranAffiche is still 1.
		CompteurIntroduction=0;
		
		//NOTAGE: MOYEN - SAUVEGARDE - Situation client
		if(PlayerPrefs.HasKey("proxml"))
		{ Script_VelraTro.goodClient=PlayerPrefs.GetString("proxml");}
		else{Script_VelraTro.goodClient=string.Empty;}
		//Forcage à OK pour tester l'ensemble des fonctionnalités
		Script_VelraTro.goodClient="ok";//NOTAGE: MOYEN - TEST
		
		//NOTAGE: MOYEN - SAUVEGARDE - Options
		if(!PlayerPrefs.HasKey("musique"))
		{
			// The default for music is 1, and that is what every later read of musique gets until
			// something else writes the key.
			PlayerPrefs.SetInt("musique", 1);
			PlayerPrefs.SetInt("bouton",-1);
			// Save writes the defaults to storage now instead of waiting for a normal quit, so
			// they exist on the next launch even if the app is killed.
			PlayerPrefs.Save();

		} 
		// Copied into Script_VelraTro so other scripts can read the options without going back to
		// PlayerPrefs.
		Script_VelraTro.musique=PlayerPrefs.GetInt("musique");
		Script_VelraTro.bouton=PlayerPrefs.GetInt("bouton");
		//NOTAGE: BAS - TEST
		EcranHauteur=Screen.height;	
		//NOTAGE: MOYEN - SAUVEGARDE - Missions
		int i=0;
		// Zeroed before My_niveaux runs. On a first run that method only writes zeros to
		// PlayerPrefs and never loads them, so this loop is what makes the cache match the saved
		// zeros. It also clears values left in the static array by an earlier load of this scene.
		for(i=0;i<1000;i++){MyNiveaux[i]=0;}
		// Loads or initialises the medal values. See My_niveaux for the key layout and the reset
		// condition.
		My_niveaux();

		//NOTAGE: MOYEN - DATA - Menu - option 2et3 ecrans	
		int j=0;
		// Every slot is set to string.Empty, so a code the dictionary never writes gives an empty
		// label from Radio_Texte instead of null. This must run before Remplit_Dictionnaire, or it
		// would wipe the entries that method writes.
		for(i=0;i<20;i++)
		{
			for(j=0;j<200;j++)
			{tabTraductionMenu[i,j]=string.Empty;}
		}

		//NOTAGE BAS - MISC - Récupération du choix de langue
		Script_VelraTro.langue=1;
		// Compares the enum name as text. Any language not listed here, such as Japanese, keeps
		// the default of 1 set above, so row 1 is the fallback. Mapping: French 0, English 1,
		// German 2, Italian 3, Spanish 4, Portuguese 5, Swedish 6, Dutch 7. The later checks can
		// only change the value when the name matches, so the order of these lines has no effect.
		// Rows 8 to 10 are never chosen here.
		if(Application.systemLanguage.ToString() == "French")Script_VelraTro.langue=0;
		if(Application.systemLanguage.ToString() == "English")Script_VelraTro.langue=1;
		if(Application.systemLanguage.ToString() == "German")Script_VelraTro.langue=2;
		if(Application.systemLanguage.ToString() == "Italian")Script_VelraTro.langue=3;
		if(Application.systemLanguage.ToString() == "Spanish")Script_VelraTro.langue=4;
		if(Application.systemLanguage.ToString() == "Portuguese")Script_VelraTro.langue=5;
		if(Application.systemLanguage.ToString() == "Swedish")Script_VelraTro.langue=6;
		if(Application.systemLanguage.ToString() == "Dutch")Script_VelraTro.langue=7;
		
		// Instance copy that Remplit_Dictionnaire uses to pick label text. Radio_Texte reads
		// Script_VelraTro.langue instead. If another script changes that value later, lookups
		// follow the new language, but labels already set here keep the old one.
		langue=Script_VelraTro.langue;

		// Runs last in Start because it reads goodClient and the language and writes into the
		// table cleared above.
		Remplit_Dictionnaire();//NOTAGE: BAS - DATA - TRADUCTION
	}

	/// <summary>
	/// Runs every frame. The banner lasts a number of frames, not a span of time: 200 frames is
	/// about 3.3 seconds at 60 frames per second and about 6.7 seconds at 30.
	/// </summary>
	void  Update ()
	{
		// EcranAffiche is static, so the first instance to reach 200 hides the banner for every
		// instance. Any value other than 1, including 0 or 3, counts as hidden.
		if(EcranAffiche==1)
		{
			// The position is reapplied every frame, so the banner returns to this spot even if
			// something else moves it while it is shown.
			transform.position=new Vector3(-6.66f,4.9f,0);
			// The counter is only incremented inside this branch. Once EcranAffiche becomes 2, the
			// counter stops at 200, so the exact equality test is reached only once.
			CompteurIntroduction++;
			if(CompteurIntroduction==200)EcranAffiche=2;
		}
		else
		{
			// Hides the object by moving it to y = 1000 rather than disabling it. The object stays
			// active, keeps receiving Update calls and can still be found by name.
			transform.position=new Vector3(-6.66f,1000,0);
		}
	}

	/// <summary>
	/// Returns the text for a code in the current Script_VelraTro.langue. A negative code, a code
	/// of 200 or more, or a language of 20 or more throws IndexOutOfRangeException. Rows 11 to 19
	/// are never written, so they return empty strings. Example: with langue 2 and code 13, it
	/// returns "Ruckkehr".
	/// </summary>
	static public string Radio_Texte(int NoComment)
	{
		return tabTraductionMenu[Script_VelraTro.langue,NoComment];//NOTAGE: BAS - TEST
	}
	//NOTAGE: BAS - DATA - TRADUCTION - Remplissage mste

	void Remplit_Dictionnaire()//NOTAGE: BAS - LGN - DUP - TROP DE REDONDANCE
	{
		// Builds the table one text code at a time. Each block writes the 11 language slots 0 to
		// 10 for one column, then looks up the scene object that shows that code and sets its
		// TextMesh text to the entry for langue. A write must come before the lookup that reads
		// it. GameObject.Find matches an exact name and returns only active objects, so a label
		// that is absent or inactive at this moment is skipped and is not updated later.
		GameObject ob;
		
		// The slot index is the language number chosen in Start, so slot 0 is read when the system
		// language is French and slot 1 when it is English or unlisted.
		tabTraductionMenu[0, 0] = "Entrer";
		tabTraductionMenu[1, 0] = "Enter";
		tabTraductionMenu[2, 0] = "eingeben";
		tabTraductionMenu[3, 0] = "entrare";
		tabTraductionMenu[4, 0] = "entrar";
		tabTraductionMenu[5, 0] = "entrar";
		tabTraductionMenu[6, 0] = "ange";
		tabTraductionMenu[7, 0] = "invoeren";
		tabTraductionMenu[8, 0] = "sla";
		tabTraductionMenu[9, 0] = "";
		tabTraductionMenu[10, 0] = "";
		// The null check lets this script run in a scene that lacks this label. GetComponent is
		// not checked, so any object found under this name must carry a TextMesh.
		ob = GameObject.Find("Tintro");
		if (ob != null)
		{
			// Uses the instance copy of the language taken in Start, not the static one read by
			// Radio_Texte.
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 0];
		}
		
		tabTraductionMenu[0, 1] = "Entrainement";
		tabTraductionMenu[1, 1] = "Practice";
		tabTraductionMenu[2, 1] = "Ausbildung";
		tabTraductionMenu[3, 1] = "Formazione";
		tabTraductionMenu[4, 1] = "Formacion";
		tabTraductionMenu[5, 1] = "Treinamento";
		tabTraductionMenu[6, 1] = "Traning";
		tabTraductionMenu[7, 1] = "Opleiding";
		tabTraductionMenu[8, 1] = "";
		tabTraductionMenu[9, 1] = "";
		tabTraductionMenu[10, 1] = "";
		// Each block reuses ob, so only the latest lookup is held. Renaming a label in the scene
		// without changing the string here leaves that label with its editor text.
		ob = GameObject.Find("Tpractice");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 1];
		}
		
		tabTraductionMenu[0, 2] = "campagne air-sol";
		tabTraductionMenu[1, 2] = "air-to-ground";
		tabTraductionMenu[2, 2] = "Luft-Boden-Kampagne";
		tabTraductionMenu[3, 2] = "Campagna di aria-terra";
		tabTraductionMenu[4, 2] = "Campana de aire-tierra";
		tabTraductionMenu[5, 2] = "Campanha ar-terra";
		tabTraductionMenu[6, 2] = "Luft-mark kampanj";
		tabTraductionMenu[7, 2] = "Lucht-grond-campagne";
		tabTraductionMenu[8, 2] = "";
		tabTraductionMenu[9, 2] = "";
		tabTraductionMenu[10, 2] = "";
		// Codes 2 to 5 each feed one label, and Radio_Texte returns the same strings for those
		// codes.
		ob = GameObject.Find("Tmissionairsol");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 2];
		}
		
		tabTraductionMenu[0, 3] = "campagne air-air";
		tabTraductionMenu[1, 3] = "air-to-air";
		tabTraductionMenu[2, 3] = "Luft-Luft-Kampagne";
		tabTraductionMenu[3, 3] = "Campagna di aria-aria";
		tabTraductionMenu[4, 3] = "Campana de aire-aire";
		tabTraductionMenu[5, 3] = "Campanha ar-ar";
		tabTraductionMenu[6, 3] = "Luft-luft kampanj";
		tabTraductionMenu[7, 3] = "Air-luchtcampagne";
		tabTraductionMenu[8, 3] = "";
		tabTraductionMenu[9, 3] = "";
		tabTraductionMenu[10, 3] = "";
		ob = GameObject.Find("Tmissionairair");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 3];
		}
		
		tabTraductionMenu[0, 4] = "Campagne 1er niveau";
		tabTraductionMenu[1, 4] = "Campaign first level";
		tabTraductionMenu[2, 4] = "Kampagne ersten Ebene";
		tabTraductionMenu[3, 4] = "Campagna di primo livello";
		tabTraductionMenu[4, 4] = "Campana primer nivel";
		tabTraductionMenu[5, 4] = "Campanha de primeiro nivel";
		tabTraductionMenu[6, 4] = "Kampanj grundniva";
		tabTraductionMenu[7, 4] = "Campagne eerste niveau";
		tabTraductionMenu[8, 4] = "";
		tabTraductionMenu[9, 4] = "";
		tabTraductionMenu[10, 4] = "";
		ob = GameObject.Find("Tmissionairetsol");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 4];
		}
		
		tabTraductionMenu[0, 5] = "Campagne 2nd niveau";
		tabTraductionMenu[1, 5] = "Campaign second level";
		tabTraductionMenu[2, 5] = "Zweite Kampagne Ebene";
		tabTraductionMenu[3, 5] = "Secondo livello di campagna";
		tabTraductionMenu[4, 5] = "Segundo nivel de la campana";
		tabTraductionMenu[5, 5] = "Segundo nivel de campanha";
		tabTraductionMenu[6, 5] = "Andra kampanjniva";
		tabTraductionMenu[7, 5] = "Campagne tweede niveau";
		tabTraductionMenu[8, 5] = "";
		tabTraductionMenu[9, 5] = "";
		tabTraductionMenu[10, 5] = "";
		ob = GameObject.Find("Tmissionairetsol2");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 5];
		}
		
		tabTraductionMenu[0, 6] = "Version complete";
		tabTraductionMenu[1, 6] = "Full version";
		tabTraductionMenu[2, 6] = "Vollversion";
		tabTraductionMenu[3, 6] = "Versione completa";
		tabTraductionMenu[4, 6] = "Version completa";
		tabTraductionMenu[5, 6] = "Versao completa";
		tabTraductionMenu[6, 6] = "Samtliga Version";
		tabTraductionMenu[7, 6] = "Versie compleet";
		tabTraductionMenu[8, 6] = "";
		tabTraductionMenu[9, 6] = "";
		tabTraductionMenu[10, 6] = "";
		// Tfullversion gets code 6 here, but the goodClient check after code 46 may overwrite it.
		// The final text of this label depends on that later check.
		ob = GameObject.Find("Tfullversion");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 6];
		}
		
		tabTraductionMenu[0, 7] = "A propos";
		tabTraductionMenu[1, 7] = "About";
		tabTraductionMenu[2, 7] = "Uber";
		tabTraductionMenu[3, 7] = "Credito";
		tabTraductionMenu[4, 7] = "A proposito";
		tabTraductionMenu[5, 7] = "Sobre";
		tabTraductionMenu[6, 7] = "Om";
		tabTraductionMenu[7, 7] = "Over";
		tabTraductionMenu[8, 7] = "";
		tabTraductionMenu[9, 7] = "";
		tabTraductionMenu[10, 7] = "";
		ob = GameObject.Find("Tabout");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 7];
		}
		//initail->fin
		tabTraductionMenu[0, 8] = "Premier vol";
		tabTraductionMenu[1, 8] = "First flight";
		tabTraductionMenu[2, 8] = "Erstflug";
		tabTraductionMenu[3, 8] = "Primo volo";
		tabTraductionMenu[4, 8] = "Primer vuelo";
		tabTraductionMenu[5, 8] = "Primeiro voo";
		tabTraductionMenu[6, 8] = "Forsta flygningen";
		tabTraductionMenu[7, 8] = "Eerste vlucht";
		tabTraductionMenu[8, 8] = "";
		tabTraductionMenu[9, 8] = "";
		tabTraductionMenu[10, 8] = "";
		// Practice labels map in order: Text_Mission_Practice_n shows code 7 + n, so _1 shows code
		// 8 and _5 shows code 12. Adding a sixth practice label means adding a new code for it.
		ob = GameObject.Find("Text_Mission_Practice_1");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 8];
		}
		
		tabTraductionMenu[0, 9] = "Premier atterrissage";
		tabTraductionMenu[1, 9] = "First landing";
		tabTraductionMenu[2, 9] = "Erste Landung";
		tabTraductionMenu[3, 9] = "Primo sbarco";
		tabTraductionMenu[4, 9] = "Primer aterrizaje";
		tabTraductionMenu[5, 9] = "Primeiro pouso";
		tabTraductionMenu[6, 9] = "Forsta landningen";
		tabTraductionMenu[7, 9] = "Eerste landing";
		tabTraductionMenu[8, 9] = "";
		tabTraductionMenu[9, 9] = "";
		tabTraductionMenu[10, 9] = "";
		ob = GameObject.Find("Text_Mission_Practice_2");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 9];
		}
		
		tabTraductionMenu[0, 10] = "Premier appontage";
		tabTraductionMenu[1, 10] = "Carrier landing";
		tabTraductionMenu[2, 10] = "Erste Trager Landung";
		tabTraductionMenu[3, 10] = "Primo sbarco";
		tabTraductionMenu[4, 10] = "Primer aterrizaje en portaaviones";
		tabTraductionMenu[5, 10] = "Primeiro pouso";
		tabTraductionMenu[6, 10] = "Forsta landningen";
		tabTraductionMenu[7, 10] = "Eerste landing";
		tabTraductionMenu[8, 10] = "";
		tabTraductionMenu[9, 10] = "";
		tabTraductionMenu[10, 10] = "";
		ob = GameObject.Find("Text_Mission_Practice_3");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 10];
		}
		
		tabTraductionMenu[0, 11] = "Vol en solo";
		tabTraductionMenu[1, 11] = "Solo flight";
		tabTraductionMenu[2, 11] = "Alleinflug";
		tabTraductionMenu[3, 11] = "Solo volo";
		tabTraductionMenu[4, 11] = "Vuelo en solitario";
		tabTraductionMenu[5, 11] = "Voo solo";
		tabTraductionMenu[6, 11] = "Solo flyg";
		tabTraductionMenu[7, 11] = "Solovlucht";
		tabTraductionMenu[8, 11] = "";
		tabTraductionMenu[9, 11] = "";
		tabTraductionMenu[10, 11] = "";
		ob = GameObject.Find("Text_Mission_Practice_4");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 11];
		}
		
		tabTraductionMenu[0, 12] = "Sauvetage";
		tabTraductionMenu[1, 12] = "Rescue";
		tabTraductionMenu[2, 12] = "Rettung";
		tabTraductionMenu[3, 12] = "Salvataggio";
		tabTraductionMenu[4, 12] = "Rescate";
		tabTraductionMenu[5, 12] = "Resgate";
		tabTraductionMenu[6, 12] = "Rescue";
		tabTraductionMenu[7, 12] = "Redding";
		tabTraductionMenu[8, 12] = "";
		tabTraductionMenu[9, 12] = "";
		tabTraductionMenu[10, 12] = "";
		ob = GameObject.Find("Text_Mission_Practice_5");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 12];
		}
		
		// Code 13 is shared by the eleven labels Tback1 to Tback11. Each is looked up separately,
		// and a renamed or missing one is skipped without any error.
		tabTraductionMenu[0, 13] = "retour";
		tabTraductionMenu[1, 13] = "back";
		tabTraductionMenu[2, 13] = "Ruckkehr";
		tabTraductionMenu[3, 13] = "ritorno";
		tabTraductionMenu[4, 13] = "retorno";
		tabTraductionMenu[5, 13] = "retorno";
		tabTraductionMenu[6, 13] = "avkastning";
		tabTraductionMenu[7, 13] = "terugkeer";
		tabTraductionMenu[8, 13] = "";
		tabTraductionMenu[9, 13] = "";
		tabTraductionMenu[10, 13] = "";
		ob = GameObject.Find("Tback1");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		ob = GameObject.Find("Tback2");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		ob = GameObject.Find("Tback3");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		ob = GameObject.Find("Tback4");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		ob = GameObject.Find("Tback5");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		ob = GameObject.Find("Tback6");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		ob = GameObject.Find("Tback7");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		ob = GameObject.Find("Tback8");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		ob = GameObject.Find("Tback9");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		ob = GameObject.Find("Tback10");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		ob = GameObject.Find("Tback11");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 13];
		}
		
		// Codes 14 to 28 and 60 to 64 hold mission names. Each block sets exactly one label, and
		// the mission word itself is the same in every language.
		tabTraductionMenu[0, 14] = "Mission Alpha";
		tabTraductionMenu[1, 14] = "Alpha Mission";
		tabTraductionMenu[2, 14] = "Alpha Mission";
		tabTraductionMenu[3, 14] = "Alpha Mission";
		tabTraductionMenu[4, 14] = "Mision Alpha";
		tabTraductionMenu[5, 14] = "Alpha Missao";
		tabTraductionMenu[6, 14] = "Alpha Mission";
		tabTraductionMenu[7, 14] = "Alpha Mission";
		tabTraductionMenu[8, 14] = "";
		tabTraductionMenu[9, 14] = "";
		tabTraductionMenu[10, 14] = "";
		ob = GameObject.Find("Talpha");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 14];
		}
		
		tabTraductionMenu[0, 15] = "Mission Bravo";
		tabTraductionMenu[1, 15] = "Bravo Mission";
		tabTraductionMenu[2, 15] = "Bravo Mission";
		tabTraductionMenu[3, 15] = "Bravo Mission";
		tabTraductionMenu[4, 15] = "Mision Bravo";
		tabTraductionMenu[5, 15] = "Bravo Missao";
		tabTraductionMenu[6, 15] = "Bravo Mission";
		tabTraductionMenu[7, 15] = "Bravo Mission";
		tabTraductionMenu[8, 15] = "";
		tabTraductionMenu[9, 15] = "";
		tabTraductionMenu[10, 15] = "";
		ob = GameObject.Find("Tbravo");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 15];
		}
		
		tabTraductionMenu[0, 16] = "Mission Charlie";
		tabTraductionMenu[1, 16] = "Charlie Mission";
		tabTraductionMenu[2, 16] = "Charlie Mission";
		tabTraductionMenu[3, 16] = "Charlie Mission";
		tabTraductionMenu[4, 16] = "Mision Charlie";
		tabTraductionMenu[5, 16] = "Charlie Missao";
		tabTraductionMenu[6, 16] = "Charlie Mission";
		tabTraductionMenu[7, 16] = "Charlie Mission";
		tabTraductionMenu[8, 16] = "";
		tabTraductionMenu[9, 16] = "";
		tabTraductionMenu[10, 16] = "";
		ob = GameObject.Find("Tcharlie");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 16];
		}
		
		tabTraductionMenu[0, 17] = "Mission Delta";
		tabTraductionMenu[1, 17] = "Delta Mission";
		tabTraductionMenu[2, 17] = "Delta Mission";
		tabTraductionMenu[3, 17] = "Delta Mission";
		tabTraductionMenu[4, 17] = "Mision Delta";
		tabTraductionMenu[5, 17] = "Delta Missao";
		tabTraductionMenu[6, 17] = "Delta Mission";
		tabTraductionMenu[7, 17] = "Delta Mission";
		tabTraductionMenu[8, 17] = "";
		tabTraductionMenu[9, 17] = "";
		tabTraductionMenu[10, 17] = "";
		ob = GameObject.Find("Tdelta");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 17];
		}
		
		tabTraductionMenu[0, 18] = "Mission Echo";
		tabTraductionMenu[1, 18] = "Echo Mission";
		tabTraductionMenu[2, 18] = "Echo Mission";
		tabTraductionMenu[3, 18] = "Echo Mission";
		tabTraductionMenu[4, 18] = "Mision Echo";
		tabTraductionMenu[5, 18] = "Echo Missao";
		tabTraductionMenu[6, 18] = "Echo Mission";
		tabTraductionMenu[7, 18] = "Echo Mission";
		tabTraductionMenu[8, 18] = "";
		tabTraductionMenu[9, 18] = "";
		tabTraductionMenu[10, 18] = "";
		ob = GameObject.Find("Techo");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 18];
		}
		
		tabTraductionMenu[0, 19] = "Mission Kilo";
		tabTraductionMenu[1, 19] = "Kilo Mission";
		tabTraductionMenu[2, 19] = "Kilo Mission";
		tabTraductionMenu[3, 19] = "Kilo Mission";
		tabTraductionMenu[4, 19] = "Mision Kilo";
		tabTraductionMenu[5, 19] = "Kilo Missao";
		tabTraductionMenu[6, 19] = "Kilo Mission";
		tabTraductionMenu[7, 19] = "Kilo Mission";
		tabTraductionMenu[8, 19] = "";
		tabTraductionMenu[9, 19] = "";
		tabTraductionMenu[10, 19] = "";
		ob = GameObject.Find("Tkilo");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 19];
		}
		
		tabTraductionMenu[0, 20] = "Mission Lima";
		tabTraductionMenu[1, 20] = "Lima Mission";
		tabTraductionMenu[2, 20] = "Lima Mission";
		tabTraductionMenu[3, 20] = "Lima Mission";
		tabTraductionMenu[4, 20] = "Mision Lima";
		tabTraductionMenu[5, 20] = "Lima Missao";
		tabTraductionMenu[6, 20] = "Lima Mission";
		tabTraductionMenu[7, 20] = "Lima Mission";
		tabTraductionMenu[8, 20] = "";
		tabTraductionMenu[9, 20] = "";
		tabTraductionMenu[10, 20] = "";
		ob = GameObject.Find("Tlima");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 20];
		}
		
		tabTraductionMenu[0, 21] = "Mission Mike";
		tabTraductionMenu[1, 21] = "Mike Mission";
		tabTraductionMenu[2, 21] = "Mike Mission";
		tabTraductionMenu[3, 21] = "Mike Mission";
		tabTraductionMenu[4, 21] = "Mision Mike";
		tabTraductionMenu[5, 21] = "Mike Missao";
		tabTraductionMenu[6, 21] = "Mike Mission";
		tabTraductionMenu[7, 21] = "Mike Mission";
		tabTraductionMenu[8, 21] = "";
		tabTraductionMenu[9, 21] = "";
		tabTraductionMenu[10, 21] = "";
		ob = GameObject.Find("Tmike");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 21];
		}
		
		tabTraductionMenu[0, 22] = "Mission November";
		tabTraductionMenu[1, 22] = "November Mission";
		tabTraductionMenu[2, 22] = "November Mission";
		tabTraductionMenu[3, 22] = "November Mission";
		tabTraductionMenu[4, 22] = "Mision November";
		tabTraductionMenu[5, 22] = "November Missao";
		tabTraductionMenu[6, 22] = "November Mission";
		tabTraductionMenu[7, 22] = "November Mission";
		tabTraductionMenu[8, 22] = "";
		tabTraductionMenu[9, 22] = "";
		tabTraductionMenu[10, 22] = "";
		ob = GameObject.Find("Tnovember");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 22];
		}
		
		tabTraductionMenu[0, 23] = "Mission Oscar";
		tabTraductionMenu[1, 23] = "Oscar Mission";
		tabTraductionMenu[2, 23] = "Oscar Mission";
		tabTraductionMenu[3, 23] = "Oscar Mission";
		tabTraductionMenu[4, 23] = "Mision Oscar";
		tabTraductionMenu[5, 23] = "Oscar Missao";
		tabTraductionMenu[6, 23] = "Oscar Mission";
		tabTraductionMenu[7, 23] = "Oscar Mission";
		tabTraductionMenu[8, 23] = "";
		tabTraductionMenu[9, 23] = "";
		tabTraductionMenu[10, 23] = "";
		ob = GameObject.Find("Toscar");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 23];
		}
		
		tabTraductionMenu[0, 24] = "Mission Papa";
		tabTraductionMenu[1, 24] = "Papa Mission";
		tabTraductionMenu[2, 24] = "Papa Mission";
		tabTraductionMenu[3, 24] = "Papa Mission";
		tabTraductionMenu[4, 24] = "Mision Papa";
		tabTraductionMenu[5, 24] = "Papa Missao";
		tabTraductionMenu[6, 24] = "Papa Mission";
		tabTraductionMenu[7, 24] = "";
		tabTraductionMenu[8, 24] = "";
		tabTraductionMenu[9, 24] = "";
		tabTraductionMenu[10, 24] = "";
		ob = GameObject.Find("Tpapa");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 24];
		}
		
		tabTraductionMenu[0, 25] = "Mission Quebec";
		tabTraductionMenu[1, 25] = "Quebec Mission";
		tabTraductionMenu[2, 25] = "Quebec Mission";
		tabTraductionMenu[3, 25] = "Quebec Mission";
		tabTraductionMenu[4, 25] = "Mision Quebec";
		tabTraductionMenu[5, 25] = "Quebec Missao";
		tabTraductionMenu[6, 25] = "Quebec Mission";
		tabTraductionMenu[7, 25] = "Quebec Mission";
		tabTraductionMenu[8, 25] = "";
		tabTraductionMenu[9, 25] = "";
		tabTraductionMenu[10, 25] = "";
		ob = GameObject.Find("Tquebec");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 25];
		}
		
		tabTraductionMenu[0, 26] = "Mission Romeo";
		tabTraductionMenu[1, 26] = "Romeo Mission";
		tabTraductionMenu[2, 26] = "Romeo Mission";
		tabTraductionMenu[3, 26] = "Romeo Mission";
		tabTraductionMenu[4, 26] = "Mision Romeo";
		tabTraductionMenu[5, 26] = "Romeo Missao";
		tabTraductionMenu[6, 26] = "Romeo Mission";
		tabTraductionMenu[7, 26] = "Romeo Mission";
		tabTraductionMenu[8, 26] = "";
		tabTraductionMenu[9, 26] = "";
		tabTraductionMenu[10, 26] = "";
		ob = GameObject.Find("Tromeo");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 26];
		}
		
		tabTraductionMenu[0, 27] = "Mission Sierra";
		tabTraductionMenu[1, 27] = "Sierra Mission";
		tabTraductionMenu[2, 27] = "Sierra Mission";
		tabTraductionMenu[3, 27] = "Sierra Mission";
		tabTraductionMenu[4, 27] = "Mision Sierra";
		tabTraductionMenu[5, 27] = "Sierra Missao";
		tabTraductionMenu[6, 27] = "Sierra Mission";
		tabTraductionMenu[7, 27] = "Sierra Mission";
		tabTraductionMenu[8, 27] = "";
		tabTraductionMenu[9, 27] = "";
		tabTraductionMenu[10, 27] = "";
		ob = GameObject.Find("Tsierra");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 27];
		}
		
		tabTraductionMenu[0, 28] = "Mission Tango";
		tabTraductionMenu[1, 28] = "Tango Mission";
		tabTraductionMenu[2, 28] = "Tango Mission";
		tabTraductionMenu[3, 28] = "Tango Mission";
		tabTraductionMenu[4, 28] = "Mision Tango";
		tabTraductionMenu[5, 28] = "Tango Missao";
		tabTraductionMenu[6, 28] = "Tango Mission";
		tabTraductionMenu[7, 28] = "Tango Mission";
		tabTraductionMenu[8, 28] = "";
		tabTraductionMenu[9, 28] = "";
		tabTraductionMenu[10, 28] = "";
		ob = GameObject.Find("Ttango");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 28];
		}
		
		// Codes 29 and 30 are credit lines. Only the leading word changes between languages, and
		// each sets a single label.
		tabTraductionMenu[0, 29] = "developpeur : skylarkworks";
		tabTraductionMenu[1, 29] = "developer : skylarkworks";
		tabTraductionMenu[2, 29] = "Entwickler : skylarkworks";
		tabTraductionMenu[3, 29] = "sviluppatore : skylarkworks";
		tabTraductionMenu[4, 29] = "revelador : skylarkworks";
		tabTraductionMenu[5, 29] = "revelador : skylarkworks";
		tabTraductionMenu[6, 29] = "utvecklare : skylarkworks";
		tabTraductionMenu[7, 29] = "ontwikkelaar : skylarkworks";
		tabTraductionMenu[8, 29] = "";
		tabTraductionMenu[9, 29] = "";
		tabTraductionMenu[10, 29] = "";
		ob = GameObject.Find("Tdeveloper");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 29];
		}
		
		tabTraductionMenu[0, 30] = "musique : nova tide";
		tabTraductionMenu[1, 30] = "music : nova tide";
		tabTraductionMenu[2, 30] = "Musik : nova tide";
		tabTraductionMenu[3, 30] = "musica : nova tide";
		tabTraductionMenu[4, 30] = "musica : nova tide";
		tabTraductionMenu[5, 30] = "musica : nova tide";
		tabTraductionMenu[6, 30] = "musik : nova tide";
		tabTraductionMenu[7, 30] = "muziek : nova tide";
		tabTraductionMenu[8, 30] = "";
		tabTraductionMenu[9, 30] = "";
		tabTraductionMenu[10, 30] = "";
		ob = GameObject.Find("Tmusic");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 30];
		}
		
		tabTraductionMenu[0, 31] = "suivant";
		tabTraductionMenu[1, 31] = "next";
		tabTraductionMenu[2, 31] = "folgende";
		tabTraductionMenu[3, 31] = "seguente";
		tabTraductionMenu[4, 31] = "siguiente";
		tabTraductionMenu[5, 31] = "seguinte";
		tabTraductionMenu[6, 31] = "foljande";
		tabTraductionMenu[7, 31] = "volgend";
		tabTraductionMenu[8, 31] = "";
		tabTraductionMenu[9, 31] = "";
		tabTraductionMenu[10, 31] = "";
		// Code 31 serves both Tnext1 and the Tnext2 lookup below. The second lookup reads the
		// entry written here without rewriting it.
		ob = GameObject.Find("Tnext1");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 31];
		}
		
		ob = GameObject.Find("Tnext2");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 31];
		}
		
		tabTraductionMenu[0, 32] = "selecteur";
		tabTraductionMenu[1, 32] = "selector";
		tabTraductionMenu[2, 32] = "Wahler";
		tabTraductionMenu[3, 32] = "selettore";
		tabTraductionMenu[4, 32] = "selector";
		tabTraductionMenu[5, 32] = "seletor";
		tabTraductionMenu[6, 32] = "valjaren";
		tabTraductionMenu[7, 32] = "keuzeschakelaar";
		tabTraductionMenu[8, 32] = "";
		tabTraductionMenu[9, 32] = "";
		tabTraductionMenu[10, 32] = "";
		// Code 32 goes to a single label. Like every block, it uses the slot picked by langue in
		// Start.
		ob = GameObject.Find("Tselecteur");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 32];
		}
		
		tabTraductionMenu[0, 33] = "puissance moteur";
		tabTraductionMenu[1, 33] = "power engine";
		tabTraductionMenu[2, 33] = "Motorleistung";
		tabTraductionMenu[3, 33] = "potenza motrice";
		tabTraductionMenu[4, 33] = "la potencia del motor";
		tabTraductionMenu[5, 33] = "potencia do motor";
		tabTraductionMenu[6, 33] = "motoreffekt";
		tabTraductionMenu[7, 33] = "motorvermogen";
		tabTraductionMenu[8, 33] = "";
		tabTraductionMenu[9, 33] = "";
		tabTraductionMenu[10, 33] = "";
		// Code 33 is shared by Tpuissancemoteur1 and Tpuissancemoteur2, with both read from the
		// same entry.
		ob = GameObject.Find("Tpuissancemoteur1");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 33];
		}
		
		ob = GameObject.Find("Tpuissancemoteur2");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 33];
		}
		
		tabTraductionMenu[0, 34] = "leurre";
		tabTraductionMenu[1, 34] = "flare";
		tabTraductionMenu[2, 34] = "koder";
		tabTraductionMenu[3, 34] = "richiamo";
		tabTraductionMenu[4, 34] = "senuelo";
		tabTraductionMenu[5, 34] = "isca";
		tabTraductionMenu[6, 34] = "lure";
		tabTraductionMenu[7, 34] = "lokken";
		tabTraductionMenu[8, 34] = "";
		tabTraductionMenu[9, 34] = "";
		tabTraductionMenu[10, 34] = "";
		ob = GameObject.Find("Tleurre");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 34];
		}
		
		// Codes 35 and 57 hold the same words but are separate entries. Editing one leaves the
		// other unchanged, and they go to different labels, Tsortie and Texit.
		tabTraductionMenu[0, 35] = "quitter";
		tabTraductionMenu[1, 35] = "quit";
		tabTraductionMenu[2, 35] = "verlassen";
		tabTraductionMenu[3, 35] = "lasciare";
		tabTraductionMenu[4, 35] = "dejar";
		tabTraductionMenu[5, 35] = "deixar";
		tabTraductionMenu[6, 35] = "lamna";
		tabTraductionMenu[7, 35] = "vertrekken";
		tabTraductionMenu[8, 35] = "";
		tabTraductionMenu[9, 35] = "";
		tabTraductionMenu[10, 35] = "";
		ob = GameObject.Find("Tsortie");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 35];
		}
		
		// The word is the same in all eight languages, but each slot is still written so that
		// every row has a value for this code.
		tabTraductionMenu[0, 36] = "radar";
		tabTraductionMenu[1, 36] = "radar";
		tabTraductionMenu[2, 36] = "radar";
		tabTraductionMenu[3, 36] = "radar";
		tabTraductionMenu[4, 36] = "radar";
		tabTraductionMenu[5, 36] = "radar";
		tabTraductionMenu[6, 36] = "radar";
		tabTraductionMenu[7, 36] = "radar";
		tabTraductionMenu[8, 36] = "";
		tabTraductionMenu[9, 36] = "";
		tabTraductionMenu[10, 36] = "";
		ob = GameObject.Find("Tradar");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 36];
		}
		
		tabTraductionMenu[0, 37] = "tir";
		tabTraductionMenu[1, 37] = "fire";
		tabTraductionMenu[2, 37] = "Brennen";
		tabTraductionMenu[3, 37] = "sparo";
		tabTraductionMenu[4, 37] = "disparo";
		tabTraductionMenu[5, 37] = "acendimento";
		tabTraductionMenu[6, 37] = "bränning";
		tabTraductionMenu[7, 37] = "vuren";
		tabTraductionMenu[8, 37] = "";
		tabTraductionMenu[9, 37] = "";
		tabTraductionMenu[10, 37] = "";
		// Codes 37 and 38 each set one label. The text shown depends only on langue at the moment
		// this method runs.
		ob = GameObject.Find("Tfire");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 37];
		}
		
		tabTraductionMenu[0, 38] = "descente";
		tabTraductionMenu[1, 38] = "lowering";
		tabTraductionMenu[2, 38] = "Abstieg";
		tabTraductionMenu[3, 38] = "discesa";
		tabTraductionMenu[4, 38] = "disparo";
		tabTraductionMenu[5, 38] = "descida";
		tabTraductionMenu[6, 38] = "nedstigning";
		tabTraductionMenu[7, 38] = "afdaling";
		tabTraductionMenu[8, 38] = "";
		tabTraductionMenu[9, 38] = "";
		tabTraductionMenu[10, 38] = "";
		ob = GameObject.Find("Tdescente");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 38];
		}
		
		tabTraductionMenu[0, 39] = "indicateur ils";
		tabTraductionMenu[1, 39] = "ils indicator";
		tabTraductionMenu[2, 39] = "ils Anzeige";
		tabTraductionMenu[3, 39] = "indicatore ils";
		tabTraductionMenu[4, 39] = "indicador ils";
		tabTraductionMenu[5, 39] = "indicador ils";
		tabTraductionMenu[6, 39] = "ils indikator";
		tabTraductionMenu[7, 39] = "ils indicator";
		tabTraductionMenu[8, 39] = "";
		tabTraductionMenu[9, 39] = "";
		tabTraductionMenu[10, 39] = "";
		// Codes 39 to 45 feed the labels in the following blocks, one label per code.
		ob = GameObject.Find("Tilsindicateur");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 39];
		}
		
		tabTraductionMenu[0, 40] = "piste";
		tabTraductionMenu[1, 40] = "runway";
		tabTraductionMenu[2, 40] = "Spur";
		tabTraductionMenu[3, 40] = "pista";
		tabTraductionMenu[4, 40] = "pista";
		tabTraductionMenu[5, 40] = "pista";
		tabTraductionMenu[6, 40] = "spar";
		tabTraductionMenu[7, 40] = "spoor";
		tabTraductionMenu[8, 40] = "";
		tabTraductionMenu[9, 40] = "";
		tabTraductionMenu[10, 40] = "";
		ob = GameObject.Find("Tpiste");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 40];
		}
		
		tabTraductionMenu[0, 41] = "station ils";
		tabTraductionMenu[1, 41] = "ils station";
		tabTraductionMenu[2, 41] = "ils Etikett";
		tabTraductionMenu[3, 41] = "stazione ils";
		tabTraductionMenu[4, 41] = "estacion ils";
		tabTraductionMenu[5, 41] = "estacao ils";
		tabTraductionMenu[6, 41] = "ils station";
		tabTraductionMenu[7, 41] = "ils station";
		tabTraductionMenu[8, 41] = "";
		tabTraductionMenu[9, 41] = "";
		tabTraductionMenu[10, 41] = "";
		ob = GameObject.Find("Tstationils");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 41];
		}
		
		tabTraductionMenu[0, 42] = "- atterrissage -";
		tabTraductionMenu[1, 42] = "- landing -";
		tabTraductionMenu[2, 42] = "- Landung -";
		tabTraductionMenu[3, 42] = "- atterraggio -";
		tabTraductionMenu[4, 42] = "- aterrizaje -";
		tabTraductionMenu[5, 42] = "- desembarque -";
		tabTraductionMenu[6, 42] = "- landning -";
		tabTraductionMenu[7, 42] = "- landing -";
		tabTraductionMenu[8, 42] = "";
		tabTraductionMenu[9, 42] = "";
		tabTraductionMenu[10, 42] = "";
		ob = GameObject.Find("Tatterrissage");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 42];
		}
		
		tabTraductionMenu[0, 43] = "au minimum";
		tabTraductionMenu[1, 43] = "at least";
		tabTraductionMenu[2, 43] = "Minimum";
		tabTraductionMenu[3, 43] = "minimo";
		tabTraductionMenu[4, 43] = "al minimo";
		tabTraductionMenu[5, 43] = "minimo";
		tabTraductionMenu[6, 43] = "minimum";
		tabTraductionMenu[7, 43] = "minimum";
		tabTraductionMenu[8, 43] = "";
		tabTraductionMenu[9, 43] = "";
		tabTraductionMenu[10, 43] = "";
		ob = GameObject.Find("Tauminimum");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 43];
		}
		
		tabTraductionMenu[0, 44] = "tir de missile";
		tabTraductionMenu[1, 44] = "missiles";
		tabTraductionMenu[2, 44] = "Brennen Rakete";
		tabTraductionMenu[3, 44] = "sparare missili";
		tabTraductionMenu[4, 44] = "lanzamiento de misiles";
		tabTraductionMenu[5, 44] = "missil disparando";
		tabTraductionMenu[6, 44] = "branning missil";
		tabTraductionMenu[7, 44] = "afvuren van raketten";
		tabTraductionMenu[8, 44] = "";
		tabTraductionMenu[9, 44] = "";
		tabTraductionMenu[10, 44] = "";
		ob = GameObject.Find("Ttirdemissile");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 44];
		}
		
		tabTraductionMenu[0, 45] = "air-air portee 3000m";
		tabTraductionMenu[1, 45] = "air-air range : 3000";
		tabTraductionMenu[2, 45] = "Luft-Luft Umfang 3000";
		tabTraductionMenu[3, 45] = "aria-aria 3000";
		tabTraductionMenu[4, 45] = "aire-aire 3000";
		tabTraductionMenu[5, 45] = "ar-ar 3000";
		tabTraductionMenu[6, 45] = "luft-luft 3000";
		tabTraductionMenu[7, 45] = "lucht-lucht 3000";
		tabTraductionMenu[8, 45] = "";
		tabTraductionMenu[9, 45] = "";
		tabTraductionMenu[10, 45] = "";
		ob = GameObject.Find("Tportee3000");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 45];
		}
		
		// Code 46 is written before the goodClient check below, which reads it for the
		// Tfullversion label.
		tabTraductionMenu[0, 46] = "Voter";
		tabTraductionMenu[1, 46] = "Rate";
		tabTraductionMenu[2, 46] = "Note";
		tabTraductionMenu[3, 46] = "nota";
		tabTraductionMenu[4, 46] = "nota";
		tabTraductionMenu[5, 46] = "nota";
		tabTraductionMenu[6, 46] = "anteckning";
		tabTraductionMenu[7, 46] = "notitie";
		tabTraductionMenu[8, 46] = "";
		tabTraductionMenu[9, 46] = "";
		tabTraductionMenu[10, 46] = "";
		ob = GameObject.Find("Trate");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 46];
		}
		
		// Runs after Tfullversion has received code 6. When goodClient equals "ok" exactly, that
		// label ends up showing code 46, the same text as Trate. Any other value, including the
		// empty string from a missing key, leaves code 6.
		if(Script_VelraTro.goodClient=="ok")
		{
			ob = GameObject.Find("Tfullversion");
			if (ob != null)
			{
				ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 46];
			}
		}
		
		tabTraductionMenu[0, 47] = "Confirmer";
		tabTraductionMenu[1, 47] = "confirm";
		tabTraductionMenu[2, 47] = "bestatigen";
		tabTraductionMenu[3, 47] = "confermare";
		tabTraductionMenu[4, 47] = "confirmar";
		tabTraductionMenu[5, 47] = "confirmar";
		tabTraductionMenu[6, 47] = "bekrafta";
		tabTraductionMenu[7, 47] = "bevestigen";
		tabTraductionMenu[8, 47] = "";
		tabTraductionMenu[9, 47] = "";
		tabTraductionMenu[10, 47] = "";
		// Code 47 is shown on Toui and on Toui2 below.
		ob = GameObject.Find("Toui");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 47];
		}
		
		ob = GameObject.Find("Toui2");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 47];
		}
		
		tabTraductionMenu[0, 48] = "Annuler";
		tabTraductionMenu[1, 48] = "cancel";
		tabTraductionMenu[2, 48] = "stornieren";
		tabTraductionMenu[3, 48] = "annullare";
		tabTraductionMenu[4, 48] = "cancelar";
		tabTraductionMenu[5, 48] = "cancelar";
		tabTraductionMenu[6, 48] = "avboka";
		tabTraductionMenu[7, 48] = "annuleren";
		tabTraductionMenu[8, 48] = "";
		tabTraductionMenu[9, 48] = "";
		tabTraductionMenu[10, 48] = "";
		// Code 48 is shown on Tnon and on Tnon2 below.
		ob = GameObject.Find("Tnon");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 48];
		}
		
		ob = GameObject.Find("Tnon2");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 48];
		}
		
		tabTraductionMenu[0, 49] = "Ensoleille";
		tabTraductionMenu[1, 49] = "Sunny";
		tabTraductionMenu[2, 49] = "sonnig";
		tabTraductionMenu[3, 49] = "soleggiato";
		tabTraductionMenu[4, 49] = "Soleado";
		tabTraductionMenu[5, 49] = "Ensolarado";
		tabTraductionMenu[6, 49] = "solig";
		tabTraductionMenu[7, 49] = "Zonnig";
		tabTraductionMenu[8, 49] = "";
		tabTraductionMenu[9, 49] = "";
		tabTraductionMenu[10, 49] = "";
		// Codes 49 to 53 feed five labels, Tsunny, Tsunset, Tnight, Tcloudy and Tstorm, one code
		// each.
		ob = GameObject.Find("Tsunny");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 49];
		}
		
		tabTraductionMenu[0, 50] = "Coucher de soleil";
		tabTraductionMenu[1, 50] = "Sunset";
		tabTraductionMenu[2, 50] = "Sonnenuntergang";
		tabTraductionMenu[3, 50] = "tramonto";
		tabTraductionMenu[4, 50] = "la puesta del sol";
		tabTraductionMenu[5, 50] = "por do sol";
		tabTraductionMenu[6, 50] = "solnedgang";
		tabTraductionMenu[7, 50] = "Zonsondergang";
		tabTraductionMenu[8, 50] = "";
		tabTraductionMenu[9, 50] = "";
		tabTraductionMenu[10, 50] = "";
		ob = GameObject.Find("Tsunset");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 50];
		}
		
		tabTraductionMenu[0, 51] = "Nuit";
		tabTraductionMenu[1, 51] = "Night";
		tabTraductionMenu[2, 51] = "Nacht";
		tabTraductionMenu[3, 51] = "notte";
		tabTraductionMenu[4, 51] = "noche";
		tabTraductionMenu[5, 51] = "noite";
		tabTraductionMenu[6, 51] = "natt";
		tabTraductionMenu[7, 51] = "nacht";
		tabTraductionMenu[8, 51] = "";
		tabTraductionMenu[9, 51] = "";
		tabTraductionMenu[10, 51] = "";
		ob = GameObject.Find("Tnight");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 51];
		}
		
		tabTraductionMenu[0, 52] = "Nuageux";
		tabTraductionMenu[1, 52] = "Cloudy";
		tabTraductionMenu[2, 52] = "nuvoloso";
		tabTraductionMenu[3, 52] = "nuvoloso";
		tabTraductionMenu[4, 52] = "nublado";
		tabTraductionMenu[5, 52] = "nublado";
		tabTraductionMenu[6, 52] = "grumlig";
		tabTraductionMenu[7, 52] = "bewolkt";
		tabTraductionMenu[8, 52] = "";
		tabTraductionMenu[9, 52] = "";
		tabTraductionMenu[10, 52] = "";
		ob = GameObject.Find("Tcloudy");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 52];
		}
		
		tabTraductionMenu[0, 53] = "Orageux";
		tabTraductionMenu[1, 53] = "Stormy";
		tabTraductionMenu[2, 53] = "sturmisch";
		tabTraductionMenu[3, 53] = "tempestoso";
		tabTraductionMenu[4, 53] = "tempestuoso";
		tabTraductionMenu[5, 53] = "tempestuoso";
		tabTraductionMenu[6, 53] = "stormigt";
		tabTraductionMenu[7, 53] = "stormachtig";
		tabTraductionMenu[8, 53] = "";
		tabTraductionMenu[9, 53] = "";
		tabTraductionMenu[10, 53] = "";
		ob = GameObject.Find("Tstorm");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 53];
		}
		
		tabTraductionMenu[0, 54] = "Accepter";
		tabTraductionMenu[1, 54] = "Accept";
		tabTraductionMenu[2, 54] = "ubernehmen";
		tabTraductionMenu[3, 54] = "accettare";
		tabTraductionMenu[4, 54] = "aceptar";
		tabTraductionMenu[5, 54] = "aceitar";
		tabTraductionMenu[6, 54] = "acceptera";
		tabTraductionMenu[7, 54] = "aanvaarden";
		tabTraductionMenu[8, 54] = "";
		tabTraductionMenu[9, 54] = "";
		tabTraductionMenu[10, 54] = "";
		// Codes 54 to 56 each set one label. Any of them read through Radio_Texte returns the same
		// text.
		ob = GameObject.Find("Taccept");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 54];
		}
		
		tabTraductionMenu[0, 55] = "Etalonnage";
		tabTraductionMenu[1, 55] = "Calibration";
		tabTraductionMenu[2, 55] = "Kalibrierung";
		tabTraductionMenu[3, 55] = "taratura";
		tabTraductionMenu[4, 55] = "calibracion";
		tabTraductionMenu[5, 55] = "calibragem";
		tabTraductionMenu[6, 55] = "kalibrering";
		tabTraductionMenu[7, 55] = "kalibrering";
		tabTraductionMenu[8, 55] = "";
		tabTraductionMenu[9, 55] = "";
		tabTraductionMenu[10, 55] = "";
		ob = GameObject.Find("Tetalonnage");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 55];
		}
		
		tabTraductionMenu[0, 56] = "tutoriel rapide";
		tabTraductionMenu[1, 56] = "quick tutorial";
		tabTraductionMenu[2, 56] = "Kurzanleitung";
		tabTraductionMenu[3, 56] = "breve tutorial";
		tabTraductionMenu[4, 56] = "tutorial rapido";
		tabTraductionMenu[5, 56] = "tutorial rapido";
		tabTraductionMenu[6, 56] = "snabb genomgang";
		tabTraductionMenu[7, 56] = "quick zelfstudie";
		tabTraductionMenu[8, 56] = "";
		tabTraductionMenu[9, 56] = "";
		tabTraductionMenu[10, 56] = "";
		ob = GameObject.Find("Tquicktutorial");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 56];
		}
		
		tabTraductionMenu[0, 57] = "quitter";
		tabTraductionMenu[1, 57] = "quit";
		tabTraductionMenu[2, 57] = "verlassen";
		tabTraductionMenu[3, 57] = "lasciare";
		tabTraductionMenu[4, 57] = "dejar";
		tabTraductionMenu[5, 57] = "deixar";
		tabTraductionMenu[6, 57] = "lamna";
		tabTraductionMenu[7, 57] = "vertrekken";
		tabTraductionMenu[8, 57] = "";
		tabTraductionMenu[9, 57] = "";
		tabTraductionMenu[10, 57] = "";
		ob = GameObject.Find("Texit");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 57];
		}
		
		tabTraductionMenu[0, 58] = "confirmation de sortie ?";
		tabTraductionMenu[1, 58] = "exit confirmation ?";
		tabTraductionMenu[2, 58] = "Ausgangsbestatigung ?";
		tabTraductionMenu[3, 58] = "Conferma di uscita ?";
		tabTraductionMenu[4, 58] = "Confirmacion de salida ?";
		tabTraductionMenu[5, 58] = "Confirmacao de saida ?";
		tabTraductionMenu[6, 58] = "Bekraftelse av exit ?";
		tabTraductionMenu[7, 58] = "Exit confirmation ?";
		tabTraductionMenu[8, 58] = "";
		tabTraductionMenu[9, 58] = "";
		tabTraductionMenu[10, 58] = "";
		// Code 58 is the text for the Tconfirmationexit label and is set only if that object is
		// active while Start runs.
		ob = GameObject.Find("Tconfirmationexit");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 58];
		}
		
		tabTraductionMenu[0, 59] = "Chargement, merci de patienter...";
		tabTraductionMenu[1, 59] = "Loading, please wait...";
		tabTraductionMenu[2, 59] = "Laden, bitte warten...";
		tabTraductionMenu[3, 59] = "Attendere il caricamento prego...";
		tabTraductionMenu[4, 59] = "Cargando, por favor espere...";
		tabTraductionMenu[5, 59] = "Carregando, por favor espere...";
		tabTraductionMenu[6, 59] = "Laddar, var god vanta...";
		tabTraductionMenu[7, 59] = "Laden even geduld aub...";
		tabTraductionMenu[8, 59] = "";
		tabTraductionMenu[9, 59] = "";
		tabTraductionMenu[10, 59] = "";
		// Tloading gets its text only if it is active in this scene at Start. If it is activated
		// later, it keeps whatever text it had.
		ob = GameObject.Find("Tloading");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 59];
		}
		
		tabTraductionMenu[0, 60] = "Mission Foxtrot";
		tabTraductionMenu[1, 60] = "Foxtrot Mission";
		tabTraductionMenu[2, 60] = "Foxtrot Mission";
		tabTraductionMenu[3, 60] = "Foxtrot Mission";
		tabTraductionMenu[4, 60] = "Mision Foxtrot";
		tabTraductionMenu[5, 60] = "Foxtrot Missao";
		tabTraductionMenu[6, 60] = "Foxtrot Mission";
		tabTraductionMenu[7, 60] = "Foxtrot Mission";
		tabTraductionMenu[8, 60] = "";
		tabTraductionMenu[9, 60] = "";
		tabTraductionMenu[10, 60] = "";
		ob = GameObject.Find("Tfoxtrot");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 60];
		}
		
		tabTraductionMenu[0, 61] = "Mission Golf";
		tabTraductionMenu[1, 61] = "Golf Mission";
		tabTraductionMenu[2, 61] = "Golf Mission";
		tabTraductionMenu[3, 61] = "Golf Mission";
		tabTraductionMenu[4, 61] = "Mision Golf";
		tabTraductionMenu[5, 61] = "Golf  Missao";
		tabTraductionMenu[6, 61] = "Golf Mission";
		tabTraductionMenu[7, 61] = "Golf Mission";
		tabTraductionMenu[8, 61] = "";
		tabTraductionMenu[9, 61] = "";
		tabTraductionMenu[10, 61] = "";
		ob = GameObject.Find("Tgolf");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 61];
		}
		
		tabTraductionMenu[0, 62] = "Mission Hotel";
		tabTraductionMenu[1, 62] = "Hotel Mission";
		tabTraductionMenu[2, 62] = "Hotel Mission";
		tabTraductionMenu[3, 62] = "Hotel Mission";
		tabTraductionMenu[4, 62] = "Mision Hotel";
		tabTraductionMenu[5, 62] = "Hotel  Missao";
		tabTraductionMenu[6, 62] = "Hotel Mission";
		tabTraductionMenu[7, 62] = "Hotel Mission";
		tabTraductionMenu[8, 62] = "";
		tabTraductionMenu[9, 62] = "";
		tabTraductionMenu[10, 62] = "";
		ob = GameObject.Find("Thotel");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 62];
		}
		
		tabTraductionMenu[0, 63] = "Mission India";
		tabTraductionMenu[1, 63] = "India Mission";
		tabTraductionMenu[2, 63] = "India Mission";
		tabTraductionMenu[3, 63] = "India Mission";
		tabTraductionMenu[4, 63] = "Mision India";
		tabTraductionMenu[5, 63] = "India  Missao";
		tabTraductionMenu[6, 63] = "India Mission";
		tabTraductionMenu[7, 63] = "India Mission";
		tabTraductionMenu[8, 63] = "";
		tabTraductionMenu[9, 63] = "";
		tabTraductionMenu[10, 63] = "";
		ob = GameObject.Find("Tindia");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 63];
		}
		
		tabTraductionMenu[0, 64] = "Mission Juliet";
		tabTraductionMenu[1, 64] = "Juliet Mission";
		tabTraductionMenu[2, 64] = "Juliet Mission";
		tabTraductionMenu[3, 64] = "Juliet Mission";
		tabTraductionMenu[4, 64] = "Mision Juliet";
		tabTraductionMenu[5, 64] = "Juliet  Missao";
		tabTraductionMenu[6, 64] = "Juliet Mission";
		tabTraductionMenu[7, 64] = "Juliet Mission";
		tabTraductionMenu[8, 64] = "";
		tabTraductionMenu[9, 64] = "";
		tabTraductionMenu[10, 64] = "";
		ob = GameObject.Find("Tjuliet");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 64];
		}
		
		// Codes 65 and 130 hold the same words. Code 65 is put on Texit2 here, while code 130 is
		// only stored for lookups.
		tabTraductionMenu[0, 65] = "Quitter";
		tabTraductionMenu[1, 65] = "Quit";
		tabTraductionMenu[2, 65] = "Verlassen";
		tabTraductionMenu[3, 65] = "Lasciare";
		tabTraductionMenu[4, 65] = "Dejar";
		tabTraductionMenu[5, 65] = "Deixar";
		tabTraductionMenu[6, 65] = "Lamna";
		tabTraductionMenu[7, 65] = "Vertrekken";
		tabTraductionMenu[8, 65] = "";
		tabTraductionMenu[9, 65] = "";
		tabTraductionMenu[10, 65] = "";
		ob = GameObject.Find("Texit2");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 65];
		}
		
		tabTraductionMenu[0, 66] = "Options";
		tabTraductionMenu[1, 66] = "Options";
		tabTraductionMenu[2, 66] = "Optionen";
		tabTraductionMenu[3, 66] = "opzioni";
		tabTraductionMenu[4, 66] = "opciones";
		tabTraductionMenu[5, 66] = "opcoes";
		tabTraductionMenu[6, 66] = "alternativ";
		tabTraductionMenu[7, 66] = "opties";
		tabTraductionMenu[8, 66] = "";
		tabTraductionMenu[9, 66] = "";
		tabTraductionMenu[10, 66] = "";
		// Codes 66 and 67 each set one label when found.
		ob = GameObject.Find("Toptions");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 66];
		}
		
		tabTraductionMenu[0, 67] = "Musique On / off";
		tabTraductionMenu[1, 67] = "music on / off";
		tabTraductionMenu[2, 67] = "Musik on / off";
		tabTraductionMenu[3, 67] = "musica on / off";
		tabTraductionMenu[4, 67] = "musica on / off";
		tabTraductionMenu[5, 67] = "musica on / off";
		tabTraductionMenu[6, 67] = "music on / off";
		tabTraductionMenu[7, 67] = "muziek on / off";
		tabTraductionMenu[8, 67] = "";
		tabTraductionMenu[9, 67] = "";
		tabTraductionMenu[10, 67] = "";
		ob = GameObject.Find("Tmusiconoff");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 67];
		}
		
		tabTraductionMenu[0, 67] = "grands boutons tir et leurres";
		tabTraductionMenu[1, 67] = "big buttons shoot & flare";
		tabTraductionMenu[2, 67] = "grobe Tasten und Dreharbeiten lockt";
		tabTraductionMenu[3, 67] = "grandi pulsanti e richiami di ripresa";
		tabTraductionMenu[4, 67] = "grandes botones de disparo y senuelos";
		tabTraductionMenu[5, 67] = "botoes grandes e iscas de disparo";
		tabTraductionMenu[6, 67] = "stora knappar och skytte beten";
		tabTraductionMenu[7, 67] = "grote knoppen en schieten kunstaas";
		tabTraductionMenu[8, 67] = "";
		tabTraductionMenu[9, 67] = "";
		tabTraductionMenu[10, 67] = "";
		ob = GameObject.Find("Tboutonfireflare");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 67];
		}
		
		tabTraductionMenu[0, 68] = "Reinitialisation des medailles";
		tabTraductionMenu[1, 68] = "Reset medals";
		tabTraductionMenu[2, 68] = "Zurucksetzen der Medaillen";
		tabTraductionMenu[3, 68] = "Ripristino delle medaglie";
		tabTraductionMenu[4, 68] = "Restablecimiento de las medallas";
		tabTraductionMenu[5, 68] = "Repor as medalhas";
		tabTraductionMenu[6, 68] = "Aterstallning medaljer";
		tabTraductionMenu[7, 68] = "Resetten van de medailles";
		tabTraductionMenu[8, 68] = "";
		tabTraductionMenu[9, 68] = "";
		tabTraductionMenu[10, 68] = "";
		ob = GameObject.Find("Tmedaillereset");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 68];
		}
		
		// Code 68 is shown on Tmedaillereset and on Treset, both read from the same entry.
		ob = GameObject.Find("Treset");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 68];
		}
		
		tabTraductionMenu[0, 69] = "air-sol portee 3000m";
		tabTraductionMenu[1, 69] = "air-ground range : 3000";
		tabTraductionMenu[2, 69] = "Luft-boden Umfang 3000";
		tabTraductionMenu[3, 69] = "aria-terra 3000";
		tabTraductionMenu[4, 69] = "aire-terreno 3000";
		tabTraductionMenu[5, 69] = "ar-chao 3000";
		tabTraductionMenu[6, 69] = "luft-marken 3000";
		tabTraductionMenu[7, 69] = "lucht-grond 3000";
		tabTraductionMenu[8, 69] = "";
		tabTraductionMenu[9, 69] = "";
		tabTraductionMenu[10, 69] = "";
		ob = GameObject.Find("Tportee4000");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 69];
		}
		
		tabTraductionMenu[0, 70] = "recommencer";
		tabTraductionMenu[1, 70] = "Restart";
		tabTraductionMenu[2, 70] = "beginnen wieder";
		tabTraductionMenu[3, 70] = "ricominciare";
		tabTraductionMenu[4, 70] = "empezar de nuevo";
		tabTraductionMenu[5, 70] = "iniciar novamente";
		tabTraductionMenu[6, 70] = "borja igen";
		tabTraductionMenu[7, 70] = "opnieuw beginnen";
		tabTraductionMenu[8, 70] = "";
		tabTraductionMenu[9, 70] = "";
		tabTraductionMenu[10, 70] = "";
		// Codes 70 and 71 are the last codes tied to scene labels. Codes 72 to 98 are never
		// written, so they stay empty strings.
		ob = GameObject.Find("Trecommencer");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 70];
		}
		
		tabTraductionMenu[0, 71] = "Confirmation ?";
		tabTraductionMenu[1, 71] = "Confirmation ?";
		tabTraductionMenu[2, 71] = "Bestatigung ?";
		tabTraductionMenu[3, 71] = "conferma ?";
		tabTraductionMenu[4, 71] = "confirmacion ?";
		tabTraductionMenu[5, 71] = "confirmacao ?";
		tabTraductionMenu[6, 71] = "bekraftelse ?";
		tabTraductionMenu[7, 71] = "bevestiging ?";
		tabTraductionMenu[8, 71] = "";
		tabTraductionMenu[9, 71] = "";
		tabTraductionMenu[10, 71] = "";
		ob = GameObject.Find("Tconfirmationresetmedals");
		if (ob != null)
		{
			ob.GetComponent<TextMesh>().text = tabTraductionMenu[langue, 71];
		}
		
		//missions

		tabTraductionMenu[0, 99] = "Je suis votre instructeur.";
		// From code 99 on, entries are only stored. No label is assigned in this method, so this
		// text reaches the screen only when it is read through Radio_Texte or the table directly.
		tabTraductionMenu[1, 99] = "I am your instructor.";
		tabTraductionMenu[2, 99] = "Ich bin dein Lehrer.";
		tabTraductionMenu[3, 99] = "Io sono il tuo istruttore.";
		tabTraductionMenu[4, 99] = "Soy su instructor.";
		tabTraductionMenu[5, 99] = "Eu sou seu instrutor.";
		tabTraductionMenu[6, 99] = "Jag ar din instruktor.";
		tabTraductionMenu[7, 99] = "Ik ben uw instructeur.";
		tabTraductionMenu[8, 99] = "";
		tabTraductionMenu[9, 99] = "";
		tabTraductionMenu[10, 99] = "";
		
		tabTraductionMenu[0, 100] = "Suivez mes instructions.";
		tabTraductionMenu[1, 100] = "Follow my instructions.";
		tabTraductionMenu[2, 100] = "Folgen Sie meine Anweisungen .";
		tabTraductionMenu[3, 100] = "Seguire le mie istruzioni.";
		tabTraductionMenu[4, 100] = "Sigue mis instrucciones.";
		tabTraductionMenu[5, 100] = "Siga as minhas instrucoes.";
		tabTraductionMenu[6, 100] = "Folj mina instruktioner.";
		tabTraductionMenu[7, 100] = "Volg mijn instructies.";
		tabTraductionMenu[8, 100] = "";
		tabTraductionMenu[9, 100] = "";
		tabTraductionMenu[10, 100] = "";
		
		// Some strings from here on contain accented characters. The font used by whatever
		// displays them needs those glyphs.
		tabTraductionMenu[0, 101] = "Virage à droite !";
		tabTraductionMenu[1, 101] = "Turn right !";
		tabTraductionMenu[2, 101] = "Abbiegen rechts !";
		tabTraductionMenu[3, 101] = "Svolta a destra !";
		tabTraductionMenu[4, 101] = "Giro a la derecha !";
		tabTraductionMenu[5, 101] = "Vire a direita !";
		tabTraductionMenu[6, 101] = "Hogersvang !";
		tabTraductionMenu[7, 101] = "Rechtsaf !";
		tabTraductionMenu[8, 101] = "";
		tabTraductionMenu[9, 101] = "";
		tabTraductionMenu[10, 101] = "";
		
		tabTraductionMenu[0, 102] = "Virage à gauche !";
		tabTraductionMenu[1, 102] = "Turn  left !";
		tabTraductionMenu[2, 102] = "Abbiegen links !";
		tabTraductionMenu[3, 102] = "A sinistra turno !";
		tabTraductionMenu[4, 102] = "Giro a la izquierda !";
		tabTraductionMenu[5, 102] = "Vire a esquerda !";
		tabTraductionMenu[6, 102] = "Vanstersvang !";
		tabTraductionMenu[7, 102] = "Linksaf !";
		tabTraductionMenu[8, 102] = "";
		tabTraductionMenu[9, 102] = "";
		tabTraductionMenu[10, 102] = "";
		
		tabTraductionMenu[0, 103] = "Pleine puissance !";
		tabTraductionMenu[1, 103] = "Full power !";
		tabTraductionMenu[2, 103] = "Volle Leistung !";
		tabTraductionMenu[3, 103] = "Piena potenza !";
		tabTraductionMenu[4, 103] = "La potencia total !";
		tabTraductionMenu[5, 103] = "Potencia total !";
		tabTraductionMenu[6, 103] = "Full effekt !";
		tabTraductionMenu[7, 103] = "Volle kracht !";
		tabTraductionMenu[8, 103] = "";
		tabTraductionMenu[9, 103] = "";
		tabTraductionMenu[10, 103] = "";
		
		tabTraductionMenu[0, 104] = "Sélectionnez ILS sur le collimateur.";
		tabTraductionMenu[1, 104] = "Select ILS on the collimator.";
		tabTraductionMenu[2, 104] = "Wahlen ILS auf dem Kollimator.";
		tabTraductionMenu[3, 104] = "Seleziona ILS sul collimatore.";
		tabTraductionMenu[4, 104] = "Seleccione ILS en el colimador.";
		tabTraductionMenu[5, 104] = "Selecione ILS no colimador.";
		tabTraductionMenu[6, 104] = "Valj ILS pa kollimatorn.";
		tabTraductionMenu[7, 104] = "Kies ILS de collimator.";
		tabTraductionMenu[8, 104] = "";
		tabTraductionMenu[9, 104] = "";
		tabTraductionMenu[10, 104] = "";
		
		tabTraductionMenu[0, 105] = "Accrochez le carrier au radar.";
		tabTraductionMenu[1, 105] = "Hang the aircraft carrier.";
		tabTraductionMenu[2, 105] = "Hangen Sie den Flugzeugtrager Radar.";
		tabTraductionMenu[3, 105] = "Appendere il radar portaerei.";
		tabTraductionMenu[4, 105] = "Colgar el radar portaaviones.";
		tabTraductionMenu[5, 105] = "Pendurar o radar porta-avioes.";
		tabTraductionMenu[6, 105] = "Hang hangarfartyg radar.";
		tabTraductionMenu[7, 105] = "Hang het vliegdekschip radar.";
		tabTraductionMenu[8, 105] = "";
		tabTraductionMenu[9, 105] = "";
		tabTraductionMenu[10, 105] = "";
		
		tabTraductionMenu[0, 106] = "Effectuez un low pass !";
		tabTraductionMenu[1, 106] = "Make a low pass.";
		tabTraductionMenu[2, 106] = "Machen Sie einen Tiefpass.";
		tabTraductionMenu[3, 106] = "Fare un passa-basso.";
		tabTraductionMenu[4, 106] = "Hacer un paso bajo.";
		tabTraductionMenu[5, 106] = "Fazer um passe baixo.";
		tabTraductionMenu[6, 106] = "Gora ett lagpass.";
		tabTraductionMenu[7, 106] = "Maak een low pass.";
		tabTraductionMenu[8, 106] = "";
		tabTraductionMenu[9, 106] = "";
		tabTraductionMenu[10, 106] = "";
		
		// The same text in every language, written per slot like the others.
		tabTraductionMenu[0, 107] = "Yeah !";
		tabTraductionMenu[1, 107] = "Yeah !";
		tabTraductionMenu[2, 107] = "Yeah !";
		tabTraductionMenu[3, 107] = "Yeah !";
		tabTraductionMenu[4, 107] = "Yeah !";
		tabTraductionMenu[5, 107] = "Yeah !";
		tabTraductionMenu[6, 107] = "Yeah !";
		tabTraductionMenu[7, 107] = "Yeah !";
		tabTraductionMenu[8, 107] = "";
		tabTraductionMenu[9, 107] = "";
		tabTraductionMenu[10, 107] = "";
		
		// Codes jump from 107 to 110 and from 112 to 115. Codes 108, 109, 113 and 114 stay empty
		// strings.
		tabTraductionMenu[0, 110] = "Réduisez la puissance moteur.";
		tabTraductionMenu[1, 110] = "Reduce the engine power.";
		tabTraductionMenu[2, 110] = "Reduzieren Sie die Motorleistung .";
		tabTraductionMenu[3, 110] = "Ridurre la potenza del motore.";
		tabTraductionMenu[4, 110] = "Reducir la potencia del motor.";
		tabTraductionMenu[5, 110] = "Reduzir a potencia do motor.";
		tabTraductionMenu[6, 110] = "Minska motoreffekten.";
		tabTraductionMenu[7, 110] = "Verminder het motorvermogen.";
		tabTraductionMenu[8, 110] = "";
		tabTraductionMenu[9, 110] = "";
		tabTraductionMenu[10, 110] = "";
		
		tabTraductionMenu[0, 111] = "Restez dans l'axe de la piste.";
		tabTraductionMenu[1, 111] = "Stay in the center of the runway.";
		tabTraductionMenu[2, 111] = "Bleiben Sie in der Mitte der Spur.";
		tabTraductionMenu[3, 111] = "Soggiorno nel centro della pista.";
		tabTraductionMenu[4, 111] = "Permanecer en el centro de la pista.";
		tabTraductionMenu[5, 111] = "Ficar no centro da pista.";
		tabTraductionMenu[6, 111] = "Bo i mitten av banan.";
		tabTraductionMenu[7, 111] = "Verblijf in het midden van het spoor.";
		tabTraductionMenu[8, 111] = "";
		tabTraductionMenu[9, 111] = "";
		tabTraductionMenu[10, 111] = "";
		
		tabTraductionMenu[0, 112] = "Suivez l'indicateur ILS.";
		tabTraductionMenu[1, 112] = "Follow the ILS indicator.";
		tabTraductionMenu[2, 112] = "Folgen Sie der ILS -Anzeige.";
		tabTraductionMenu[3, 112] = "Seguire l'indicatore di ILS .";
		tabTraductionMenu[4, 112] = "Siga el indicador ILS.";
		tabTraductionMenu[5, 112] = "Siga o indicador de ILS.";
		tabTraductionMenu[6, 112] = "Folja ILS indikatorn.";
		tabTraductionMenu[7, 112] = "Volg de ILS indicator.";
		tabTraductionMenu[8, 112] = "";
		tabTraductionMenu[9, 112] = "";
		tabTraductionMenu[10, 112] = "";
		
		tabTraductionMenu[0, 115] = "Autorisation d'appontage accordée.";
		tabTraductionMenu[1, 115] = "Authorized landing.";
		tabTraductionMenu[2, 115] = "Zulassung erteilt Landung.";
		tabTraductionMenu[3, 115] = "Autorizzazione concessa atterraggio.";
		tabTraductionMenu[4, 115] = "Autorizacion concedida aterrizaje.";
		tabTraductionMenu[5, 115] = "Autorizacao concedida pouso.";
		tabTraductionMenu[6, 115] = "Bemyndigande landning.";
		tabTraductionMenu[7, 115] = "Vergunning heeft verleend landing.";
		tabTraductionMenu[8, 115] = "";
		tabTraductionMenu[9, 115] = "";
		tabTraductionMenu[10, 115] = "";
		
		tabTraductionMenu[0, 116] = "Bonne chance pour votre qualification !";
		tabTraductionMenu[1, 116] = "Good luck on your qualification !";
		tabTraductionMenu[2, 116] = "Viel Gluck auf Ihrer Qualifikation !";
		tabTraductionMenu[3, 116] = "Buona fortuna per la tua qualifica !";
		tabTraductionMenu[4, 116] = "Buena suerte en su calificacion !";
		tabTraductionMenu[5, 116] = "Boa sorte na sua qualificacao !";
		tabTraductionMenu[6, 116] = "Lycka till pa din examen !";
		tabTraductionMenu[7, 116] = "Veel succes op uw kwalificatie !";
		tabTraductionMenu[8, 116] = "";
		tabTraductionMenu[9, 116] = "";
		tabTraductionMenu[10, 116] = "";
		
		tabTraductionMenu[0, 117] = "Autorisation de décollage accordée.";
		tabTraductionMenu[1, 117] = "Authorized takeoff.";
		tabTraductionMenu[2, 117] = "Zugegeben Erlaubnis ausziehen.";
		tabTraductionMenu[3, 117] = "Permesso accordato a decollare.";
		tabTraductionMenu[4, 117] = "El permiso concedido para despegar.";
		tabTraductionMenu[5, 117] = "Permissao concedida para decolar.";
		tabTraductionMenu[6, 117] = "Tillatelse att ta bort.";
		tabTraductionMenu[7, 117] = "Verleende toestemming om op te stijgen.";
		tabTraductionMenu[8, 117] = "";
		tabTraductionMenu[9, 117] = "";
		tabTraductionMenu[10, 117] = "";
		
		tabTraductionMenu[0, 118] = "Prenez la direction du porte-avions.";
		tabTraductionMenu[1, 118] = "Take the direction of the aircraft carrier.";
		tabTraductionMenu[2, 118] = "Nehmen Sie die Richtung des Flugzeugtragers.";
		tabTraductionMenu[3, 118] = "Prendere la direzione della portaerei.";
		tabTraductionMenu[4, 118] = "Tomar la dirección del portaaviones.";
		tabTraductionMenu[5, 118] = "Tome a direcao do porta-avioes.";
		tabTraductionMenu[6, 118] = "Ta riktningen pa hangarfartyg.";
		tabTraductionMenu[7, 118] = "Neem de richting van het vliegdekschip.";
		tabTraductionMenu[8, 118] = "";
		tabTraductionMenu[9, 118] = "";
		tabTraductionMenu[10, 118] = "";
		
		// Code 119 begins mid-sentence and completes code 118. Showing one without the other gives
		// half a sentence.
		tabTraductionMenu[0, 119] = "et effectuez un appontage.";
		tabTraductionMenu[1, 119] = "and make a landing.";
		tabTraductionMenu[2, 119] = "und eine Landung zu machen.";
		tabTraductionMenu[3, 119] = "e fare un atterraggio.";
		tabTraductionMenu[4, 119] = "y hacer un aterrizaje.";
		tabTraductionMenu[5, 119] = "e fazer um pouso.";
		tabTraductionMenu[6, 119] = "och gora en landning.";
		tabTraductionMenu[7, 119] = "en maak een landing.";
		tabTraductionMenu[8, 119] = "";
		tabTraductionMenu[9, 119] = "";
		tabTraductionMenu[10, 119] = "";
		
		tabTraductionMenu[0, 120] = "Rejoignez l'avion Awacs.";
		tabTraductionMenu[1, 120] = "Join the AWACS aircraft.";
		tabTraductionMenu[2, 120] = "Treten Sie der AWACS-Flugzeuge.";
		tabTraductionMenu[3, 120] = "Partecipa al velivolo AWACS.";
		tabTraductionMenu[4, 120] = "Inscripción en el avion AWACS.";
		tabTraductionMenu[5, 120] = "Junte-se à aeronave AWACS.";
		tabTraductionMenu[6, 120] = "Ga med AWACS flygplan .";
		tabTraductionMenu[7, 120] = "Word lid van de AWACS-vliegtuigen.";
		tabTraductionMenu[8, 120] = "";
		tabTraductionMenu[9, 120] = "";
		tabTraductionMenu[10, 120] = "";
		
		tabTraductionMenu[0, 121] = "Un F18 a disparu dans les iles.";
		tabTraductionMenu[1, 121] = "An F18 disappeared around the islands.";
		tabTraductionMenu[2, 121] = "Ein F18 verschwand in den Inseln.";
		tabTraductionMenu[3, 121] = "Un F18 scomparve nelle isole.";
		tabTraductionMenu[4, 121] = "Un F18 desaparecio en las islas.";
		tabTraductionMenu[5, 121] = "Um F18 desapareceu nas ilhas.";
		tabTraductionMenu[6, 121] = "En F18 försvann pa oarna.";
		tabTraductionMenu[7, 121] = "Een F18 verdween in de eilanden.";
		tabTraductionMenu[8, 121] = "";
		tabTraductionMenu[9, 121] = "";
		tabTraductionMenu[10, 121] = "";
		
		tabTraductionMenu[0, 122] = "Nous devons retrouver le pilote.";
		tabTraductionMenu[1, 122] = "We must find a fighter pilot.";
		tabTraductionMenu[2, 122] = "Wir mussen ein Kampfpilot finden.";
		tabTraductionMenu[3, 122] = "Dobbiamo trovare un pilota di caccia.";
		tabTraductionMenu[4, 122] = "Hay que buscar un piloto de combate.";
		tabTraductionMenu[5, 122] = "Temos de encontrar um piloto de caca.";
		tabTraductionMenu[6, 122] = "Vi maste hitta en stridspilot.";
		tabTraductionMenu[7, 122] = "We moeten een gevechtspiloot te vinden.";
		tabTraductionMenu[8, 122] = "";
		tabTraductionMenu[9, 122] = "";
		tabTraductionMenu[10, 122] = "";
		
		// Codes 123 and 124 also read as a pair, with a short opening line followed by its
		// continuation.
		tabTraductionMenu[0, 123] = "OK ! Bonne nouvelle !";
		tabTraductionMenu[1, 123] = "OK ! Good news !";
		tabTraductionMenu[2, 123] = "Ok ! Gute Nachrichten !";
		tabTraductionMenu[3, 123] = "Ok ! Buone notizie !";
		tabTraductionMenu[4, 123] = "Ok ! Buena noticia !";
		tabTraductionMenu[5, 123] = "Ok ! Boas notícias !";
		tabTraductionMenu[6, 123] = "Ok ! Goda nyheter !";
		tabTraductionMenu[7, 123] = "Ok! Goed nieuws !";
		tabTraductionMenu[8, 123] = "";
		tabTraductionMenu[9, 123] = "";
		tabTraductionMenu[10, 123] = "";
		
		tabTraductionMenu[0, 124] = "Nous envoyons un hélicoptère.";
		tabTraductionMenu[1, 124] = "We send a helicopter.";
		tabTraductionMenu[2, 124] = "Wir schicken einen Hubschrauber.";
		tabTraductionMenu[3, 124] = "Stiamo inviando un elicottero.";
		tabTraductionMenu[4, 124] = "Estamos enviando un helicóptero.";
		tabTraductionMenu[5, 124] = "Estamos enviando um helicóptero.";
		tabTraductionMenu[6, 124] = "Vi skickar en helikopter.";
		tabTraductionMenu[7, 124] = "We sturen een helikopter.";
		tabTraductionMenu[8, 124] = "";
		tabTraductionMenu[9, 124] = "";
		tabTraductionMenu[10, 124] = "";
		
		tabTraductionMenu[0, 125] = "Revenez sur le porte-avions.";
		tabTraductionMenu[1, 125] = "Return to the aircraft carrier.";
		tabTraductionMenu[2, 125] = "Zuruck zu den Flugzeugtrager.";
		tabTraductionMenu[3, 125] = "Ritorna alla portaerei.";
		tabTraductionMenu[4, 125] = "Volver al portaaviones.";
		tabTraductionMenu[5, 125] = "Voltar para o porta-avioes.";
		tabTraductionMenu[6, 125] = "Aterga till hangarfartyg.";
		tabTraductionMenu[7, 125] = "Keer terug naar het vliegdekschip.";
		tabTraductionMenu[8, 125] = "";
		tabTraductionMenu[9, 125] = "";
		tabTraductionMenu[10, 125] = "";
		
		tabTraductionMenu[0, 126] = "Autorisation catapultage accordée.";
		tabTraductionMenu[1, 126] = "Authorized catapulting.";
		tabTraductionMenu[2, 126] = "Katapultiert die Erlaubnis erteilt.";
		tabTraductionMenu[3, 126] = "Catapultando il permesso concesso.";
		tabTraductionMenu[4, 126] = "Catapultando permiso concedido.";
		tabTraductionMenu[5, 126] = "Catapultando permissão concedida.";
		tabTraductionMenu[6, 126] = "Catapulting tillatelse.";
		tabTraductionMenu[7, 126] = "Catapulting verleende toestemming.";
		tabTraductionMenu[8, 126] = "";
		tabTraductionMenu[9, 126] = "";
		tabTraductionMenu[10, 126] = "";
		
		tabTraductionMenu[0, 127] = "Autorisation d'atterrissage accordée.";
		tabTraductionMenu[1, 127] = "Authorized landing.";
		tabTraductionMenu[2, 127] = "Gewahrt Landeerlaubnis.";
		tabTraductionMenu[3, 127] = "Permesso di atterraggio scontato.";
		tabTraductionMenu[4, 127] = "Concedido el permiso de aterrizaje.";
		tabTraductionMenu[5, 127] = "Permissao de pouso concedido.";
		tabTraductionMenu[6, 127] = "Beviljas landningstillstand.";
		tabTraductionMenu[7, 127] = "Verleende landing toestemming.";
		tabTraductionMenu[8, 127] = "";
		tabTraductionMenu[9, 127] = "";
		tabTraductionMenu[10, 127] = "";
		
		tabTraductionMenu[0, 128] = "Revenez à la base.";
		tabTraductionMenu[1, 128] = "Return to the airport.";
		tabTraductionMenu[2, 128] = "Ruckfahrt  zum Flughafen.";
		tabTraductionMenu[3, 128] = "Ritorno all'aeroporto.";
		tabTraductionMenu[4, 128] = "Volver al aeropuerto.";
		tabTraductionMenu[5, 128] = "Voltar para o aeroporto.";
		tabTraductionMenu[6, 128] = "Atervända till flygplatsen.";
		tabTraductionMenu[7, 128] = "Keer terug naar de luchthaven.";
		tabTraductionMenu[8, 128] = "";
		tabTraductionMenu[9, 128] = "";
		tabTraductionMenu[10, 128] = "";
		
		tabTraductionMenu[0, 129] = "Reprendre";
		tabTraductionMenu[1, 129] = "Resume";
		tabTraductionMenu[2, 129] = "fortsetzen";
		tabTraductionMenu[3, 129] = "riprendere";
		tabTraductionMenu[4, 129] = "reanudar";
		tabTraductionMenu[5, 129] = "retomar";
		tabTraductionMenu[6, 129] = "aterta";
		tabTraductionMenu[7, 129] = "hervatten";
		tabTraductionMenu[8, 129] = "";
		tabTraductionMenu[9, 129] = "";
		tabTraductionMenu[10, 129] = "";
		
		tabTraductionMenu[0, 130] = "Quitter";
		tabTraductionMenu[1, 130] = "Quit";
		tabTraductionMenu[2, 130] = "Verlassen";
		tabTraductionMenu[3, 130] = "Lasciare";
		tabTraductionMenu[4, 130] = "Dejar";
		tabTraductionMenu[5, 130] = "Deixar";
		tabTraductionMenu[6, 130] = "Lamna";
		tabTraductionMenu[7, 130] = "Vertrekken";
		tabTraductionMenu[8, 130] = "";
		tabTraductionMenu[9, 130] = "";
		tabTraductionMenu[10, 130] = "";
		
		// Codes 131 to 133 are mission outcome headings and code 134 is a congratulation line.
		// Codes 135 to 142 give reasons for an outcome.
		tabTraductionMenu[0, 131] = "Echec de la mission";
		tabTraductionMenu[1, 131] = "Mission failed";
		tabTraductionMenu[2, 131] = "Fehlgeschlagene mission";
		tabTraductionMenu[3, 131] = "Missione fallita";
		tabTraductionMenu[4, 131] = "Mision fallida";
		tabTraductionMenu[5, 131] = "Missao falhou";
		tabTraductionMenu[6, 131] = "Misslyckades mission";
		tabTraductionMenu[7, 131] = "Mislukt Mission";
		tabTraductionMenu[8, 131] = "";
		tabTraductionMenu[9, 131] = "";
		tabTraductionMenu[10, 131] = "";
		
		tabTraductionMenu[0, 132] = "Mission inachevée";
		tabTraductionMenu[1, 132] = "Mission unfinished";
		tabTraductionMenu[2, 132] = "unvollendete Mission";
		tabTraductionMenu[3, 132] = "Missione incompiuta";
		tabTraductionMenu[4, 132] = "Mision sin terminar";
		tabTraductionMenu[5, 132] = "Missao inacabada";
		tabTraductionMenu[6, 132] = "oavslutade Mission";
		tabTraductionMenu[7, 132] = "onvoltooide missie";
		tabTraductionMenu[8, 132] = "";
		tabTraductionMenu[9, 132] = "";
		tabTraductionMenu[10, 132] = "";
		
		tabTraductionMenu[0, 133] = "Mission réussie !";
		tabTraductionMenu[1, 133] = "Mission accomplished !";
		tabTraductionMenu[2, 133] = "Mission erfullt !";
		tabTraductionMenu[3, 133] = "Missione compiuta !";
		tabTraductionMenu[4, 133] = "Mision cumplida !";
		tabTraductionMenu[5, 133] = "Missao cumprida !";
		tabTraductionMenu[6, 133] = "Uppdraget slutfort !";
		tabTraductionMenu[7, 133] = "Missie volbracht !";
		tabTraductionMenu[8, 133] = "";
		tabTraductionMenu[9, 133] = "";
		tabTraductionMenu[10, 133] = "";
		
		tabTraductionMenu[0, 134] = "felicitations";
		tabTraductionMenu[1, 134] = "congratulations";
		tabTraductionMenu[2, 134] = "Gluckwunsche";
		tabTraductionMenu[3, 134] = "Congratulazioni";
		tabTraductionMenu[4, 134] = "felicitaciones";
		tabTraductionMenu[5, 134] = "Parabens";
		tabTraductionMenu[6, 134] = "Grattis";
		tabTraductionMenu[7, 134] = "Gefeliciteerd";
		tabTraductionMenu[8, 134] = "";
		tabTraductionMenu[9, 134] = "";
		tabTraductionMenu[10, 134] = "";
		
		tabTraductionMenu[0, 135] = "Low Pass non effectue";
		tabTraductionMenu[1, 135] = "Low Pass not done";
		tabTraductionMenu[2, 135] = "Low Pass nicht getan";
		tabTraductionMenu[3, 135] = "Low Pass non eseguita";
		tabTraductionMenu[4, 135] = "Low Pass no se hace";
		tabTraductionMenu[5, 135] = "Low Pass nao for feito";
		tabTraductionMenu[6, 135] = "Low Pass inte gjort";
		tabTraductionMenu[7, 135] = "Low Pass niet gedaan";
		tabTraductionMenu[8, 135] = "";
		tabTraductionMenu[9, 135] = "";
		tabTraductionMenu[10, 135] = "";
		
		tabTraductionMenu[0,136]="Atterrissage a un mauvais endroit";
		tabTraductionMenu[1,136]="Landing at the wrong place";
		tabTraductionMenu[2,136]="Die Landung an der falschen Stelle";
		tabTraductionMenu[3,136]="Atterraggio nel posto sbagliato";
		tabTraductionMenu[4,136]="Aterrizar en el lugar equivocado";
		tabTraductionMenu[5,136]="O desembarque no lugar errado";
		tabTraductionMenu[6,136]="Landar pa fel stalle";
		tabTraductionMenu[7,136]="De landing op de verkeerde plaats";
		tabTraductionMenu[8,136]="";
		tabTraductionMenu[9,136]="";
		tabTraductionMenu[10,136]="";
	
		tabTraductionMenu[0,137]="Le pilote n'a pas ete retrouve";
		tabTraductionMenu[1,137]="The fighter pilot was not found";
		tabTraductionMenu[2,137]="Der Kampfpilot wurde nicht gefunden";
		tabTraductionMenu[3,137]="Il pilota di caccia non e stato trovato";
		tabTraductionMenu[4,137]="No se encontro el piloto de combate";
		tabTraductionMenu[5,137]="O piloto de caça nao foi encontrado";
		tabTraductionMenu[6,137]="Foraren har inte funnit";
		tabTraductionMenu[7,137]="De gevechtspiloot werd niet gevonden";
		tabTraductionMenu[8,137]="";
		tabTraductionMenu[9,137]="";
		tabTraductionMenu[10,137]="";

		tabTraductionMenu[0,138]="Le pilote a pu etre secouru";
		tabTraductionMenu[1,138]="The fighter pilot has been rescued";
		tabTraductionMenu[2,138]="Der Kampfpilot wurde gerettet";
		tabTraductionMenu[3,138]="Il pilota di caccia e stato salvato";
		tabTraductionMenu[4,138]="El piloto de combate ha sido rescatado";
		tabTraductionMenu[5,138]="O piloto de caca foi resgatado";
		tabTraductionMenu[6,138]="Den stridspilot har raddats";
		tabTraductionMenu[7,138]="De gevechtspiloot is gered";
		tabTraductionMenu[8,138]="";
		tabTraductionMenu[9,138]="";
		tabTraductionMenu[10,138]="";

		tabTraductionMenu[0,139]="altitude trop basse";
		tabTraductionMenu[1,139]="too low altitude";
		tabTraductionMenu[2,139]="zu geringer Hohe";
		tabTraductionMenu[3,139]="troppo bassa quota";
		tabTraductionMenu[4,139]="demasiado baja altitud";
		tabTraductionMenu[5,139]="muito baixa altitude";
		tabTraductionMenu[6,139]="alltfor lag hojd";
		tabTraductionMenu[7,139]="te lage hoogte";
		tabTraductionMenu[8,139]="";
		tabTraductionMenu[9,139]="";
		tabTraductionMenu[10,139]="";
		
		tabTraductionMenu[0,140]="descente trop importante";
		tabTraductionMenu[1,140]="excessive descent";
		tabTraductionMenu[2,140]="UbermaBiger abstieg";
		tabTraductionMenu[3,140]="discesa eccessiva";
		tabTraductionMenu[4,140]="descenso excesiva";
		tabTraductionMenu[5,140]="descida excessiva";
		tabTraductionMenu[6,140]="overdriven nedstigning";
		tabTraductionMenu[7,140]="overmatige afdaling";
		tabTraductionMenu[8,140]="";
		tabTraductionMenu[9,140]="";
		tabTraductionMenu[10,140]="";
		
		tabTraductionMenu[0,141]="collision avec un autre avion";
		tabTraductionMenu[1,141]="collision with another aircraft";
		tabTraductionMenu[2,141]="Kollision mit einem anderen Flugzeug";
		tabTraductionMenu[3,141]="collisione con un altro aeromobile";
		tabTraductionMenu[4,141]="colision con otra aeronave";
		tabTraductionMenu[5,141]="colisao com outra aeronave";
		tabTraductionMenu[6,141]="kollision med ett annat flygplan";
		tabTraductionMenu[7,141]="botsing met een luchtvaartuig";
		tabTraductionMenu[8,141]="";
		tabTraductionMenu[9,141]="";
		tabTraductionMenu[10,141]="";
		
		// This is the last code written. Codes 143 to 199 remain free. A new code needs all 11
		// slots written, or any unwritten language reads as empty.
		tabTraductionMenu[0,142]="detruit par l'ennemi";
		tabTraductionMenu[1,142]="destroyed by the enemy";
		tabTraductionMenu[2,142]="vom Feind zerstort";
		tabTraductionMenu[3,142]="distrutta dal nemico";
		tabTraductionMenu[4,142]="destruido por el enemigo";
		tabTraductionMenu[5,142]="destruido pelo inimigo";
		tabTraductionMenu[6,142]="forstordes av fienden";
		tabTraductionMenu[7,142]="vernietigd door de vijand";
		tabTraductionMenu[8,142]="";
		tabTraductionMenu[9,142]="";
		tabTraductionMenu[10,142]="";
		
	}
	//NOTAGE: BAS - DATA - Medaille sauvegarde
	void My_niveaux()
	{
		// Keeps the MyNiveaux cache in step with PlayerPrefs. A base key is L plus a group digit
		// from 3 to 7 plus an item digit from 1 to 5, giving 25 keys such as L43. Each base key
		// plus another digit from 1 to 5 gives 125 sub keys such as L432, for 150 keys in all. If
		// any checked key is missing, all 150 are written as 0 and saved. Otherwise all 150 are
		// read into the cache.
		int i;
		// All 25 base keys are checked, but only the first and last sub keys, L311 and L755. A
		// save missing some other sub key takes the read branch, where GetInt returns 0 for that
		// key. When the reset branch runs, every value already stored under these keys is
		// overwritten with 0.
		if(!PlayerPrefs.HasKey("L31") || !PlayerPrefs.HasKey("L32") || !PlayerPrefs.HasKey("L33") || !PlayerPrefs.HasKey("L34") || !PlayerPrefs.HasKey("L35")
			|| !PlayerPrefs.HasKey("L41") || !PlayerPrefs.HasKey("L42") || !PlayerPrefs.HasKey("L43") || !PlayerPrefs.HasKey("L44") || !PlayerPrefs.HasKey("L45")
			|| !PlayerPrefs.HasKey("L51") || !PlayerPrefs.HasKey("L52") || !PlayerPrefs.HasKey("L53") || !PlayerPrefs.HasKey("L54") || !PlayerPrefs.HasKey("L55")
			|| !PlayerPrefs.HasKey("L61") || !PlayerPrefs.HasKey("L62") || !PlayerPrefs.HasKey("L63") || !PlayerPrefs.HasKey("L64") || !PlayerPrefs.HasKey("L65")
			|| !PlayerPrefs.HasKey("L71") || !PlayerPrefs.HasKey("L72") || !PlayerPrefs.HasKey("L73") || !PlayerPrefs.HasKey("L74") || !PlayerPrefs.HasKey("L75")
			|| !PlayerPrefs.HasKey("L311")|| !PlayerPrefs.HasKey("L755"))
		{
			// The reset branch never fills MyNiveaux. It relies on Start having zeroed the array,
			// which matches the zeros written here.
			PlayerPrefs.SetInt("L31",0);PlayerPrefs.SetInt("L32",0);PlayerPrefs.SetInt("L33",0);PlayerPrefs.SetInt("L34",0);PlayerPrefs.SetInt("L35",0);
			// i runs from 1 to 5 and is appended as text: "L31" + 1 gives "L311", through "L315".
			// Five base keys times five values of i gives 25 sub keys per group.
			for(i=1;i<=5;i++)
			{
				PlayerPrefs.SetInt("L31"+i,0);PlayerPrefs.SetInt("L32"+i,0);PlayerPrefs.SetInt("L33"+i,0);PlayerPrefs.SetInt("L34"+i,0);PlayerPrefs.SetInt("L35"+i,0);
			}
			PlayerPrefs.SetInt("L41",0);PlayerPrefs.SetInt("L42",0);PlayerPrefs.SetInt("L43",0);PlayerPrefs.SetInt("L44",0);PlayerPrefs.SetInt("L45",0);
			for(i=1;i<=5;i++)
			{
				PlayerPrefs.SetInt("L41"+i,0);PlayerPrefs.SetInt("L42"+i,0);PlayerPrefs.SetInt("L43"+i,0);PlayerPrefs.SetInt("L44"+i,0);PlayerPrefs.SetInt("L45"+i,0);
			}
			PlayerPrefs.SetInt("L51",0);PlayerPrefs.SetInt("L52",0);PlayerPrefs.SetInt("L53",0);PlayerPrefs.SetInt("L54",0);PlayerPrefs.SetInt("L55",0);
			for(i=1;i<=5;i++)
			{
				PlayerPrefs.SetInt("L51"+i,0);PlayerPrefs.SetInt("L52"+i,0);PlayerPrefs.SetInt("L53"+i,0);PlayerPrefs.SetInt("L54"+i,0);PlayerPrefs.SetInt("L55"+i,0);
			}
			PlayerPrefs.SetInt("L61",0);PlayerPrefs.SetInt("L62",0);PlayerPrefs.SetInt("L63",0);PlayerPrefs.SetInt("L64",0);PlayerPrefs.SetInt("L65",0);
			for(i=1;i<=5;i++)
			{
				PlayerPrefs.SetInt("L61"+i,0);PlayerPrefs.SetInt("L62"+i,0);PlayerPrefs.SetInt("L63"+i,0);PlayerPrefs.SetInt("L64"+i,0);PlayerPrefs.SetInt("L65"+i,0);
			}
			PlayerPrefs.SetInt("L71",0);PlayerPrefs.SetInt("L72",0);PlayerPrefs.SetInt("L73",0);PlayerPrefs.SetInt("L74",0);PlayerPrefs.SetInt("L75",0);
			for(i=1;i<=5;i++)
			{
				PlayerPrefs.SetInt("L71"+i,0);PlayerPrefs.SetInt("L72"+i,0);PlayerPrefs.SetInt("L73"+i,0);PlayerPrefs.SetInt("L74"+i,0);PlayerPrefs.SetInt("L75"+i,0);
			}
			// Writes all 150 keys to storage now, so the next launch finds them and takes the read
			// branch.
			PlayerPrefs.Save();
		}
		else
		{
		// The cache slot equals the key's number: L31 goes to slot 31 and L35 to slot 35.
		MyNiveaux[31]=PlayerPrefs.GetInt("L31");MyNiveaux[32]=PlayerPrefs.GetInt("L32");MyNiveaux[33]=PlayerPrefs.GetInt("L33");MyNiveaux[34]=PlayerPrefs.GetInt("L34");MyNiveaux[35]=PlayerPrefs.GetInt("L35");
		for(i=1;i<=5;i++)
		{
			// Sub key L3n followed by i goes to slot 3n0 + i. For example, with n = 3 and i = 4,
			// key L334 is read into slot 334, so slot and key digits always match.
			MyNiveaux[310+i]=PlayerPrefs.GetInt("L31"+i);MyNiveaux[320+i]=PlayerPrefs.GetInt("L32"+i);MyNiveaux[330+i]=PlayerPrefs.GetInt("L33"+i);MyNiveaux[340+i]=PlayerPrefs.GetInt("L34"+i);MyNiveaux[350+i]=PlayerPrefs.GetInt("L35"+i);
		}
		// Group 4 uses the same layout: base keys go to slots 41 to 45 and sub keys to 411 to 455.
		MyNiveaux[41]=PlayerPrefs.GetInt("L41");MyNiveaux[42]=PlayerPrefs.GetInt("L42");MyNiveaux[43]=PlayerPrefs.GetInt("L43");MyNiveaux[44]=PlayerPrefs.GetInt("L44");MyNiveaux[45]=PlayerPrefs.GetInt("L45");
		for(i=1;i<=5;i++)
		{
			MyNiveaux[410+i]=PlayerPrefs.GetInt("L41"+i);MyNiveaux[420+i]=PlayerPrefs.GetInt("L42"+i);MyNiveaux[430+i]=PlayerPrefs.GetInt("L43"+i);MyNiveaux[440+i]=PlayerPrefs.GetInt("L44"+i);MyNiveaux[450+i]=PlayerPrefs.GetInt("L45"+i);
		}
		// Group 5 uses slots 51 to 55 and 511 to 555.
		MyNiveaux[51]=PlayerPrefs.GetInt("L51");MyNiveaux[52]=PlayerPrefs.GetInt("L52");MyNiveaux[53]=PlayerPrefs.GetInt("L53");MyNiveaux[54]=PlayerPrefs.GetInt("L54");MyNiveaux[55]=PlayerPrefs.GetInt("L55");
		for(i=1;i<=5;i++)
		{
			MyNiveaux[510+i]=PlayerPrefs.GetInt("L51"+i);MyNiveaux[520+i]=PlayerPrefs.GetInt("L52"+i);MyNiveaux[530+i]=PlayerPrefs.GetInt("L53"+i);MyNiveaux[540+i]=PlayerPrefs.GetInt("L54"+i);MyNiveaux[550+i]=PlayerPrefs.GetInt("L55"+i);
		}
		// Group 6 uses slots 61 to 65 and 611 to 655.
		MyNiveaux[61]=PlayerPrefs.GetInt("L61");MyNiveaux[62]=PlayerPrefs.GetInt("L62");MyNiveaux[63]=PlayerPrefs.GetInt("L63");MyNiveaux[64]=PlayerPrefs.GetInt("L64");MyNiveaux[65]=PlayerPrefs.GetInt("L65");
		for(i=1;i<=5;i++)
		{
			MyNiveaux[610+i]=PlayerPrefs.GetInt("L61"+i);MyNiveaux[620+i]=PlayerPrefs.GetInt("L62"+i);MyNiveaux[630+i]=PlayerPrefs.GetInt("L63"+i);MyNiveaux[640+i]=PlayerPrefs.GetInt("L64"+i);MyNiveaux[650+i]=PlayerPrefs.GetInt("L65"+i);
		}
		// Group 7 uses slots 71 to 75 and 711 to 755. Slot 755 is the highest one read, well
		// inside the 1000-slot array.
		MyNiveaux[71]=PlayerPrefs.GetInt("L71");MyNiveaux[72]=PlayerPrefs.GetInt("L72");MyNiveaux[73]=PlayerPrefs.GetInt("L73");MyNiveaux[74]=PlayerPrefs.GetInt("L74");MyNiveaux[75]=PlayerPrefs.GetInt("L75");
		for(i=1;i<=5;i++)
		{
			// The last sub keys read, L751 to L755, include L755, one of the two sub keys whose
			// presence decides between reading and resetting.
			MyNiveaux[710+i]=PlayerPrefs.GetInt("L71"+i);MyNiveaux[720+i]=PlayerPrefs.GetInt("L72"+i);MyNiveaux[730+i]=PlayerPrefs.GetInt("L73"+i);MyNiveaux[740+i]=PlayerPrefs.GetInt("L74"+i);MyNiveaux[750+i]=PlayerPrefs.GetInt("L75"+i);
		}
		}
	}


}
