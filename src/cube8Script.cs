/*
 * Switches the shared screen code to 12 when the mouse releases.
 */
using UnityEngine;

public class cube8Script : MonoBehaviour
{	
	private void OnMouseUp ()
	{
		InroductionScript.EcranAffiche=12;
	}
}
