/*
 * Defines per-frame and click handlers whose bodies are empty.
 */
using UnityEngine;

public class CubeVoterScript : MonoBehaviour {

	void Update () {
	
	}

	void OnMouseUp(){
	}
}
