using UnityEngine;
using System;

public class Tloading_description1 : MonoBehaviour {
	
	public static TextMesh loading_description1;
	// Use this for initialization
	private void Start () {
		loading_description1 = GetComponent<TextMesh>();
		loading_description1.text=String.Empty;
	}
	
	// Update is called once per frame
	private void Update () {
		
	}
}
