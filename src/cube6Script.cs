/*
 * Switches the shared screen code to 5 when the mouse releases.
 */
using UnityEngine;

public class cube6Script : MonoBehaviour
{	
	private void OnMouseUp ()
	{
		InroductionScript.EcranAffiche=5;
	}
}
