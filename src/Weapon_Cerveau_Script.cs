using UnityEngine;

// Le cerveau des armes ennemies: reglages ecrits par Script_VelraTro.Niveau_Difficulte_Ennemi,
// et les dix emplacements d'armes lus par TraceRadar_surcamera.
public class Weapon_Cerveau_Script : MonoBehaviour {

	public static int WeaponFrequenceTir = 220;
	public static float WeaponVitesseMaxi = 1100;
	public static float WeaponVitesseIncrement = 5;
	public static float WeaponDistanceTirMaxi = 3000;
	public static float WeaponVitesseDepartSol = 300;
	public static float WeaponVitesseDepartSupAvionEnnemi = 100;

	public static string[] weaponNoms = {"","","","","","","","","",""};
	public static bool[] weaponLeurre = new bool[10];
}
