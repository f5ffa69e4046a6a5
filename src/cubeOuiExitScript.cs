/*
 * Quits the application when released; the call is ignored in the editor.
 */
using UnityEngine;

public class cubeOuiExitScript : MonoBehaviour
{	
	private void OnMouseUp()
	{
		Application.Quit();
	}
}
