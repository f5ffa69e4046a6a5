/*
 * While unpaused in PhaseVol 5, 7 or 8, rocks the object's Z rotation back and forth by 0.005
 * degrees per frame, keeping the X and Y angles captured at Start.
 */
using UnityEngine;

public class Essex1Script : MonoBehaviour {
float posX;
float posY;
float posZ;
float rotX;
float rotY;
float rotZ;
float Rouli = 0.05f;

void Start () 
{ 
      posX = 0;    
      posX = transform.position.x;
      posY = transform.position.y;
	  posZ = transform.position.z;
	  rotX= transform.eulerAngles.x;
	  rotY= transform.eulerAngles.y;
	  rotZ= transform.eulerAngles.z;
	 
	 
	 
	 
	 
	 
}

void Update () 
{
	if(!Script_VelraTro.Paused)
		{
			if (Script_VelraTro.PhaseVol == 5 || Script_VelraTro.PhaseVol == 7 || Script_VelraTro.PhaseVol == 8) 
		   {
	
             // Rouli's sign sets the direction and flips once rotZ reaches 0.5 or -0.5; for
             // example, starting from 0 it climbs for about 100 frames before turning back.
             if (rotZ<1 && Rouli>0)
			  {
			   Rouli = 0.005f;
			   rotZ = rotZ+Rouli;
			   if (rotZ >=0.5)
			   {  Rouli = -0.005f; }
			  }
		   if (rotZ >-1 && Rouli<0)
			  {
			   Rouli = -0.005f;
			   rotZ = rotZ+Rouli;
			   if (rotZ <=-0.5)
			   {  Rouli = 0.005f; }
			  }  

		   posZ = posZ+(0.08f);
		   transform.rotation= Quaternion.Euler(rotX,rotY,rotZ);
		   
		
		   
		   }
		} 


}
}
