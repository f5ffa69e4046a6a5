/*
 * Records BaseDeDepart 1 and switches to screen 30 when released.
 */
using UnityEngine;

public class cube1Script : MonoBehaviour
{	
	private void OnMouseUp ()
	{
		Script_VelraTro.BaseDeDepart = 1;
		InroductionScript.EcranAffiche=30;
	}
}
