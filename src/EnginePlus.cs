/*
 * Turns a held touch into stepwise engine power gains on Script_VelraTro: touch callbacks from
 * this control and EnginePlus2 bump the shared static counter EnginePlusAttente, and touch exit or
 * release resets it to zero.
 */
using UnityEngine;

public class EnginePlus : MonoBehaviour {

public static bool EngineModif = false;
public static int EnginePlusAttente=0;

void Start () 
{
EnginePlusAttente=0;
EngineModif = false;
}

void Update () 
{

transform.localPosition = new Vector3(-1.6f, -2f, -2.40864f);
transform.localRotation = Quaternion.Euler(270f, 0f, 0f);

}

void OnTouchDown()
	{
		if(!Script_VelraTro.Paused)
		{ 
		PowerEnginePlus();
		}
	
	}

void OnTouchStay()
	{
		if(!Script_VelraTro.Paused)
		{ 
		PowerEnginePlus();
		}
	
	}


void OnTouchExit()
	{
		if(!Script_VelraTro.Paused)
		{ 
		EnginePlusAttente=0;
		}
	
	}


void OnTouchUp()
	{
		if(!Script_VelraTro.Paused)
		{ 
		EnginePlusAttente=0;
		}
		
	}


  public static void PowerEnginePlus()
 {
			
	 
	EnginePlusAttente=EnginePlusAttente+1;
	
	 
	 // Only counts 3, 6 … 30 act, so one unbroken hold gives at most ten steps; counts such as 4
	 // or 31 change nothing.
	 if (EnginePlusAttente==3 || EnginePlusAttente==6  || EnginePlusAttente==9 || EnginePlusAttente==12 || EnginePlusAttente==15 || EnginePlusAttente==18 || EnginePlusAttente==21 || EnginePlusAttente==24 || EnginePlusAttente==27 || EnginePlusAttente==30)	
	  {
		EngineModif = false;
		
		// In PhaseVol 1 an engine at 0 jumps to 20, and EngineModif keeps the +10 below from
		// stacking on that same step.
		if (Script_VelraTro.PhaseVol == 1)
		{
			if (Script_VelraTro.EnginePower == 0)
		  {
			 Script_VelraTro.EnginePower = 20;
			 EngineModif = true;
		  }
		}
	 
	 if (Script_VelraTro.EnginePower < 100)
	  {
		if (Script_VelraTro.PhaseVol<4 || Script_VelraTro.PhaseVol== 8)
		{
		   if (EngineModif == false)
		   {
			 Script_VelraTro.EnginePower=Script_VelraTro.EnginePower+10;
		   }
		}
	
	  }
	 
	 if (Script_VelraTro.PhaseVol == 8 && Script_VelraTro.EnginePower == 100)
	  {
		Script_VelraTro.CatapulteGO = true;
	  }
	
	
	
	
	
    }
}
	
}
