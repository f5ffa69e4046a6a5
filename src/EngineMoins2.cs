/*
 * A second minus button that forwards its touches to EngineMoins. It uses EngineMoins's static
 * counter and reset, so both buttons lower power at the same rate.
 */
using UnityEngine;

public class EngineMoins2 : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        transform.localPosition = new Vector3(1.3f, -2.81f, -2.40864f);
        transform.localRotation = Quaternion.Euler(270, 0, 0);
    }

    void OnTouchDown()
    {
        if (!Script_VelraTro.Paused)
        {
            // The call advances the shared counter, so touches on either button bring the next
            // 10-power step closer.
            EngineMoins.PowerEngineMoins();
        }
    }
    void OnTouchStay()
    {
        if (!Script_VelraTro.Paused)
        {
            EngineMoins.PowerEngineMoins();
        }
    }
    void OnTouchExit()
    {
        if (!Script_VelraTro.Paused)
        {
            // Clearing the shared counter means the next press has to wait three calls again
            // before power drops.
            EngineMoins.EngineMoinsAttente = 0;
        }
    }
    void OnTouchUp()
    {
        if (!Script_VelraTro.Paused)
        {
            EngineMoins.EngineMoinsAttente = 0;
        }
    }
}
