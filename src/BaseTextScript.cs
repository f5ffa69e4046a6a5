/*
 * Sets a TextMesh label to the name of whatever the radar is pointing at, based on
 * Base1.RadarPosition. Mode 1 shows the selected base, mode 2 the selected aircraft model and mode
 * 3 the selected ground target model. The aircraft and ground indexes come from
 * CollimateurScript's static selections.
 */
using UnityEngine;

public class BaseTextScript : MonoBehaviour
{
    private TextMesh meshTe;
    // Use this for initialization
    void Start()
    {
        this.meshTe = GetComponent<TextMesh>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Base1.RadarPosition == 1)
        {
            // NoBaseILS values 1 to 5 each map to one label. Any other value leaves the previous
            // text as it is.
            if (Base1.NoBaseILS == 1)
                meshTe.text = "Air Force Base 1";
            if (Base1.NoBaseILS == 2)
                meshTe.text = "Air Force Base 2";
            if (Base1.NoBaseILS == 3)
                meshTe.text = "Air Force Base 3";
            if (Base1.NoBaseILS == 4)
                meshTe.text = "Air Force Base 4";
            if (Base1.NoBaseILS == 5)
                meshTe.text = "Carrier";
        }


        if (Base1.RadarPosition == 2)
        {
            // The 0..9 range check keeps the index inside the aircraft slots before AvionModele is
            // read. A distance of 1 or less clears the label.
            if (CollimateurScript.CollimSelecti > -1 && CollimateurScript.CollimSelecti < 10 && TraceRadar_surcamera.AvionDistance > 1)
            {
                meshTe.text = AvionEnnemi_Crea.AvionModele[CollimateurScript.CollimSelecti];
            }
            else
            {
                meshTe.text = "";
            }
        }

        if (Base1.RadarPosition == 3)
        {
            // The ground index is checked against 0..49, the slot range that CollimateurScript
            // scans, before SolModele is read.
            if (CollimateurScript.CollimSelectiSol > -1 && CollimateurScript.CollimSelectiSol < 50 && TraceRadar_surcamera.SolDistance > 1)
            {
                meshTe.text = Base1.SolModele[CollimateurScript.CollimSelectiSol];
            }
            else
            {
                meshTe.text = "";
            }
        }

    }
}
