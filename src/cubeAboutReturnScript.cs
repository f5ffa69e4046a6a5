/*
 * Switches the shared screen code to 2 when the mouse releases.
 */
using UnityEngine;

public class cubeAboutReturnScript : MonoBehaviour
{	
	private void OnMouseUp()
	{
		InroductionScript.EcranAffiche=2;
	}
}
