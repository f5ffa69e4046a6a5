using UnityEngine;

// Les dix emplacements d'avions de la mission, lus par RafaleScript, AvionEnnemi_Vol,
// TraceRadar_surcamera, CollimateurScript, EcranRadarScript et BaseTextScript.
public class AvionEnnemi_Crea : MonoBehaviour {

	public static string[] AvionNoms = {"","","","","","","","","",""};
	public static string[] AvionModele = {"","","","","","","","","",""};
	public static bool[] AvionExiste = new bool[10];
	public static bool[] AvionAmi = new bool[10];
	public static bool[] AvionGrosPorteur = new bool[10];
	public static bool[] AvionExplosion = new bool[10];
	public static int[] AvionMissile = new int[10];
	public static int[] AvionRoute = new int[10];
	public static int[] AvionChemin = new int[10];
	public static float[] AvionForVira = new float[10];
	public static float[] AvionRotatZ = new float[10];
	public static float[] AvionVitesse = new float[10];
	public static float[] AvionAltitud = new float[10];
	public static float[] deltaVirage = new float[10];
	public static float[] AvionEnnemiX = new float[10];
	public static float[] AvionEnnemiY = new float[10];
	public static float[] AvionEnnemiZ = new float[10];
}
