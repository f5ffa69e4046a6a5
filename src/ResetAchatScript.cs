/*
 * On release, sets goodClient to "pp" and persists it under key "proxml".
 */
using UnityEngine;

public class ResetAchatScript : MonoBehaviour
{	
	private void OnMouseUp ()
	{	
		Script_VelraTro.goodClient="pp";
		PlayerPrefs.SetString("proxml",Script_VelraTro.goodClient);
		PlayerPrefs.Save();
	}
}
