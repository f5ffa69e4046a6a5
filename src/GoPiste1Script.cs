/*
 * While unpaused, lifts this object's local Y above its Start height in proportion to
 * Script_VelraTro.altitude beyond 100, and holds it at the Start height otherwise.
 */
using UnityEngine;

public class GoPiste1Script : MonoBehaviour {
	
	float posX;
    float posY;
    float posZ;
    float rotX;
    float rotY;
    float rotZ;
	 
	
	void Start () 
	{ 
     posX = transform.localPosition.x;
     posY = transform.localPosition.y;
	 posZ = transform.localPosition.z;
	 rotX= transform.localEulerAngles.x;
	 rotY= transform.localEulerAngles.y;
	 rotZ= transform.localEulerAngles.z;
	  
	 
	 posY = transform.localPosition.y;
	}
	 
     void Update()
    {
		if(!Script_VelraTro.Paused)
		{ 
		 if (Script_VelraTro.altitude > 100)
	     {
		 // For example, altitude 300 gives posY + (300 - 100) × 0.0075 = posY + 1.5.
		 transform.localPosition = new Vector3(transform.localPosition.x,posY+((Script_VelraTro.altitude-100)*0.0075f),transform.localPosition.z);
	     } else {
		   transform.localPosition = new Vector3(transform.localPosition.x,posY,transform.localPosition.z);
		 }
		 
		}
	}
}
