/*
 * Records BaseDeDepart 2 and switches to screen 40 when released.
 */
using UnityEngine;

public class cube2Script : MonoBehaviour
{	
	private void OnMouseUp ()
	{
	Script_VelraTro.BaseDeDepart = 2;
		InroductionScript.EcranAffiche=40;
	}
}
