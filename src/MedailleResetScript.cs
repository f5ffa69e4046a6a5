/*
 * On release, zeroes the saved progress keys for missions 31-35, 41-45, 51-55, 61-65 and 71-75,
 * plus five sub-keys for each. It then flushes them, wipes the in-memory MyNiveaux table and
 * switches to screen 80.
 */
using UnityEngine;

public class MedailleResetScript : MonoBehaviour {

	private void OnMouseUp() {
		///////////MISSION 31
		PlayerPrefs.SetInt ("L31", 0);
		PlayerPrefs.SetInt ("L32", 0);
		PlayerPrefs.SetInt ("L33", 0);
		PlayerPrefs.SetInt ("L34", 0);
		PlayerPrefs.SetInt ("L35", 0);
		int i;
		// This is string concatenation, not addition: for i=2 this pass writes keys L312, L322,
		// L332, L342 and L352.
		for( i=1;i<=5;i++)
		{
			PlayerPrefs.SetInt ("L31"+i, 0);
			PlayerPrefs.SetInt ("L32"+i, 0);
			PlayerPrefs.SetInt ("L33"+i, 0);
			PlayerPrefs.SetInt ("L34"+i, 0);
			PlayerPrefs.SetInt ("L35"+i, 0);
		}

		///////////MISSION 41
		PlayerPrefs.SetInt ("L41", 0);
		PlayerPrefs.SetInt ("L42", 0);
		PlayerPrefs.SetInt ("L43", 0);
		PlayerPrefs.SetInt ("L44", 0);
		PlayerPrefs.SetInt ("L45", 0);
		for( i=1;i<=5;i++)
		{
			PlayerPrefs.SetInt ("L41"+i, 0);
			PlayerPrefs.SetInt ("L42"+i, 0);
			PlayerPrefs.SetInt ("L43"+i, 0);
			PlayerPrefs.SetInt ("L44"+i, 0);
			PlayerPrefs.SetInt ("L45"+i, 0);
		}

		///////////MISSION 51
		PlayerPrefs.SetInt ("L51", 0);
		PlayerPrefs.SetInt ("L52", 0);
		PlayerPrefs.SetInt ("L53", 0);
		PlayerPrefs.SetInt ("L54", 0);
		PlayerPrefs.SetInt ("L55", 0);
		for( i=1;i<=5;i++)
		{
			PlayerPrefs.SetInt ("L51"+i, 0);
			PlayerPrefs.SetInt ("L52"+i, 0);
			PlayerPrefs.SetInt ("L53"+i, 0);
			PlayerPrefs.SetInt ("L54"+i, 0);
			PlayerPrefs.SetInt ("L55"+i, 0);
		}

		///////////MISSION 61
		PlayerPrefs.SetInt ("L61", 0);
		PlayerPrefs.SetInt ("L62", 0);
		PlayerPrefs.SetInt ("L63", 0);
		PlayerPrefs.SetInt ("L64", 0);
		PlayerPrefs.SetInt ("L65", 0);
		for( i=1;i<=5;i++)
		{
			PlayerPrefs.SetInt ("L61"+i, 0);
			PlayerPrefs.SetInt ("L62"+i, 0);
			PlayerPrefs.SetInt ("L63"+i, 0);
			PlayerPrefs.SetInt ("L64"+i, 0);
			PlayerPrefs.SetInt ("L65"+i, 0);
		}

		///////////MISSION 71
		PlayerPrefs.SetInt ("L71", 0);
		PlayerPrefs.SetInt ("L72", 0);
		PlayerPrefs.SetInt ("L73", 0);
		PlayerPrefs.SetInt ("L74", 0);
		PlayerPrefs.SetInt ("L75", 0);
		for( i=1;i<=5;i++)
		{
			PlayerPrefs.SetInt ("L71"+i, 0);
			PlayerPrefs.SetInt ("L72"+i, 0);
			PlayerPrefs.SetInt ("L73"+i, 0);
			PlayerPrefs.SetInt ("L74"+i, 0);
			PlayerPrefs.SetInt ("L75"+i, 0);
		}

		// Writes the zeroed keys to storage now instead of waiting for the application to quit.
		PlayerPrefs.Save();

		// Clears slots 0 through 999, so the medal scripts reading MyNiveaux see zero on their
		// next frame.
		for(i=0;i<1000;i++) 
		{
			InroductionScript.MyNiveaux[i]=0;
		}

		// Screen 80 is the screen the cockpit flare scripts react to.
		InroductionScript.EcranAffiche=80;

	}
	
}
