/*
 * A second touch control, pinned to a fixed local pose each frame, that drives the same counter
 * and power step in EnginePlus, so touches on either control advance one shared count.
 */
using UnityEngine;

public class EnginePlus2 : MonoBehaviour {
	
	void Update()
    {
        transform.localPosition = new Vector3(1.3f, -2f, -2.40864f);
        transform.localRotation = Quaternion.Euler(270f, 0f, 0f);
	}
	
	

void OnTouchDown()
	{
		if(!Script_VelraTro.Paused)
		{ 
		EnginePlus.PowerEnginePlus();
		}
	
	}

void OnTouchStay()
	{
		if(!Script_VelraTro.Paused)
		{ 
		EnginePlus.PowerEnginePlus();
		}
	
	}


void OnTouchExit()
	{
		if(!Script_VelraTro.Paused)
		{ 
		EnginePlus.EnginePlusAttente=0;
		}
	
	}


void OnTouchUp()
	{
		if(!Script_VelraTro.Paused)
		{ 
		EnginePlus.EnginePlusAttente=0;
		}
		
	}
	
	

}
