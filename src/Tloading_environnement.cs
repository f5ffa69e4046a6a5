using UnityEngine;
using System;

public class Tloading_environnement  : MonoBehaviour {
	
	public static TextMesh loading_environnement;
	// Use this for initialization
	private void Start () {
		loading_environnement = GetComponent<TextMesh>();
		loading_environnement.text=String.Empty;
	}
	
	// Update is called once per frame
	private void Update () {
		
	}
}
