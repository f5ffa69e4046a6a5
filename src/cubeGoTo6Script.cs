/*
 * Switches the shared screen code to 6 when the mouse releases.
 */
using UnityEngine;

public class cubeGoTo6Script : MonoBehaviour
{
	private void OnMouseUp ()
	{
		InroductionScript.EcranAffiche=6;
	}
}
