/*
 * Fermer ends the running application through Application.Quit.
 */
using UnityEngine;

public class Quit_Script : MonoBehaviour
{
	public void Fermer ()
	{
		Application.Quit ();
	}
}
