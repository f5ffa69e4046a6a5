/*
 * Writes a rounded distance into a TextMesh for the current radar mode. Mode 1 shows the distance
 * to base, mode 2 the distance to the aircraft and mode 3 the distance to the ground target.
 */
using UnityEngine;

public class BaseTextDistScript : MonoBehaviour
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
        // Base mode has no lower limit, so a distance of 0 is shown as "0".
        if (Base1.RadarPosition == 1)
        {
            meshTe.text = (Mathf.RoundToInt(Base1.DistanceXYZVelratroBase1)).ToString();
        }

        if (Base1.RadarPosition == 2)
        {
            // Distances of 1 or less blank the text instead of showing a number. For example, 0.8
            // shows nothing, while 1.6 rounds to "2".
            if (TraceRadar_surcamera.AvionDistance > 1)
            {
                meshTe.text = (Mathf.RoundToInt(TraceRadar_surcamera.AvionDistance)).ToString();
            }
            else
            {
                meshTe.text = "";
            }
        }

        if (Base1.RadarPosition == 3)
        {
            if (TraceRadar_surcamera.SolDistance > 1)
            {
                meshTe.text = (Mathf.RoundToInt(TraceRadar_surcamera.SolDistance)).ToString();
            }
            else
            {
                meshTe.text = "";
            }
        }

    }
}
