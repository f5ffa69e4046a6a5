/*
 * Switches the shared screen code to 11 when the mouse releases.
 */
using UnityEngine;

public class cube7Script : MonoBehaviour
{	
	private void OnMouseUp ()
	{
		InroductionScript.EcranAffiche=11;
	}
}
