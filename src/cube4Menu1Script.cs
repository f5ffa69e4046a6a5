/*
 * Switches the shared screen code to 4 when the mouse releases.
 */
using UnityEngine;

public class cube4Menu1Script : MonoBehaviour
{	
	
	private void OnMouseUp ()
	{
		InroductionScript.EcranAffiche=4;
	}
}
