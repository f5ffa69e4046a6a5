/*
 * Every frame, pins local X to 0 and Y to 0.775 and clears pitch and yaw, keeping Z position and
 * roll.
 */
using UnityEngine;

public class GoChildChildTriangleScript : MonoBehaviour {
 
 
void Update()
    {
      transform.localPosition = new Vector3(0,+0.775f,transform.localPosition.z);
      transform.localRotation = Quaternion.Euler(0,0,transform.localRotation.eulerAngles.z);  
	}
	 
   
}
