/*
 * Every frame, resets local position to zero and rotation to -3.5 degrees about X.
 */
using UnityEngine;

public class GoChildCollimTriangleScript : MonoBehaviour {
	
void Update()
    {
       transform.localPosition = new Vector3(0,0,0);
       transform.localRotation = Quaternion.Euler(-3.5f,0,0); 
	}
	
}
