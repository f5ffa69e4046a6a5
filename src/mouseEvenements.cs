/*
 * Tints this object's material red on hover, white on exit and green on press, logging each
 * change, and loads the starwars scene on release.
 */
using UnityEngine;

public class mouseEvenements : MonoBehaviour {

    Renderer rend;

	// Use this for initialization
	void Start ()
    {
        // The Renderer is cached once here; the mouse handlers use it and need one on the same
        // object.
        rend = GetComponent<Renderer>();
        UnityEngine.Debug.Log("jojo");
	}
	
	void OnMouseEnter()
    {
        rend.material.color = Color.red;
        UnityEngine.Debug.Log("red");
     }

    void OnMouseExit()
    {
        rend.material.color = Color.white;
        UnityEngine.Debug.Log("white");
     }

    void OnMouseDown()
    {
        rend.material.color = Color.green;
        UnityEngine.Debug.Log("green");
    }

    void OnMouseUp()
    {
        Application.LoadLevel("starwars");
    }
}
