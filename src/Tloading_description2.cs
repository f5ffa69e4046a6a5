using UnityEngine;
using System;

public class Tloading_description2 : MonoBehaviour {
	
	public static TextMesh loading_description2;
	// Use this for initialization
	private void Start () {
		loading_description2 = GetComponent<TextMesh>();
		loading_description2.text=String.Empty;
	}
	
	// Update is called once per frame
	private void Update () {
		
	}
}
