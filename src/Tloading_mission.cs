using UnityEngine;
using System;

public class Tloading_mission : MonoBehaviour {
	
	public static TextMesh loading_mission;
	// Use this for initialization
	private void Start () {
		loading_mission = GetComponent<TextMesh>();
		loading_mission.text=String.Empty;
	}
	
	// Update is called once per frame
	private void Update () {
		
	}
}
