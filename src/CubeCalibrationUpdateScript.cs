/*
 * Smooths the device's z tilt and lets a click store it as a calibration offset. Update clamps
 * Input.acceleration.z to the range -0.93 to -0.73, shifts it into a 12-sample history, averages
 * it and turns the ball. A click saves that average as Acceleration under the PlayerPrefs key
 * "Acc" and sets Script_VelraTro.calibration to 0.83 plus it. A stored key is loaded at Start.
 */
using UnityEngine;

public class CubeCalibrationUpdateScript : MonoBehaviour {
    private float acc1, acc2, acc3, acc4, acc5, acc6, acc7, acc8, acc9, acc10, acc11, acc12;	
	private float accelera;
	private float Acc=0.83f;
	public static float Acceleration=0;
	GameObject boule;
	GameObject horizon;
	private float horizonZ;
	public static bool KeyAccExiste;
		
	void Start () {
		boule = GameObject.Find ("BouleHorizonArtificielle");
		horizon = GameObject.Find ("HorizonAcc");
		if (PlayerPrefs.HasKey("Acc")) {
			KeyAccExiste = true;
			horizonZ = -1.5f;
			Acceleration = PlayerPrefs.GetFloat("Acc");
			Script_VelraTro.calibration = 0.83f + Acceleration;
		} 
		else {
			KeyAccExiste = false;
			horizonZ = 2f;
		}	
	}
	
	void Update () {
		Acc = Input.acceleration.z;		
		if (Input.acceleration.z > -0.73f) {
			Acc = -0.73f;
		}
		if (Input.acceleration.z < -0.93f) {
			Acc =-0.93f;
		}	
		
		acc12 = acc11;	
		acc11 = acc10;
		acc10 = acc9;
		acc9 = acc8;	
		acc8 = acc7;
		acc7 = acc6;
		acc6 = acc5;	
		acc5 = acc4;
		acc4 = acc3;
		acc3 = acc2;	
		acc2 = acc1;
		acc1 = Acc;		
		// For the first 11 frames the unfilled samples are still 0, which pulls the average toward
		// 0.
		accelera = (acc1+acc2+acc3+acc4+acc5+acc6+acc7+acc8+acc9+acc10+acc11+acc12)/12;
		
		// Example: an average of -0.73 gives -(0.1)*450-90 = -135 degrees, and -0.83 gives -90.
		boule.transform.localRotation = Quaternion.Euler (-(accelera + 0.83f)*450f-90,0, 0);
		if (KeyAccExiste) {
			horizonZ = -1.5f;
			horizon.transform.localPosition = new Vector3 (horizon.transform.localPosition.x, -(Acceleration + 0.83f) * 9.4f - 5.44f, horizonZ);
		} else {
			horizonZ = 2f;
		}
	}	
	
	void OnMouseUp() {
		Acceleration = accelera;
		Script_VelraTro.calibration = 0.83f + Acceleration;	
		PlayerPrefs.SetFloat("Acc",Acceleration);
		PlayerPrefs.Save ();
		KeyAccExiste = true;		
	} 
	}
