/*
 * Switches the shared screen code to 7 when the mouse releases.
 */
using UnityEngine;

public class cubeGoTo7Script : MonoBehaviour
{	
	private void OnMouseUp ()
	{
			InroductionScript.EcranAffiche=7;
	}
}
