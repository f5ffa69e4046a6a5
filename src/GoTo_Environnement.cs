/*
 * A click moves to screen 4 without changing the selected mission.
 */
using UnityEngine;

public class GoTo_Environnement : MonoBehaviour {

    void OnMouseUp()
    {
        InroductionScript.EcranAffiche = 4;
    }

  }
