/*
 * Lowers engine power while the button is held. Touch down and touch stay events advance a static
 * counter that is shared with the second minus button. Every third call takes off 10 power, for up
 * to ten steps per press. Touch exit and touch up reset the counter.
 */
using UnityEngine;

public class EngineMoins : MonoBehaviour
{
    /// <summary>
    /// This counter is shared by both minus buttons, so presses on both buttons add to the same
    /// count.
    /// </summary>
    public static int EngineMoinsAttente = 0;
    // Use this for initialization
    void Start()
    {
        EngineMoinsAttente = 0;
    }

    // Update is called once per frame
    void Update()
    {
        transform.localPosition = new Vector3(-1.6f, -2.81f, -2.40864f);
        transform.localRotation = Quaternion.Euler(270, 0, 0);
    }

    void OnTouchDown()
    {
        if (!Script_VelraTro.Paused)
        {
            PowerEngineMoins();
        }
    }
    void OnTouchStay()
    {
        if (!Script_VelraTro.Paused)
        {
            PowerEngineMoins();
        }
    }
    void OnTouchExit()
    {
        if (!Script_VelraTro.Paused)
        {
            EngineMoinsAttente = 0;
        }
    }
    void OnTouchUp()
    {
        if (!Script_VelraTro.Paused)
        {
            EngineMoinsAttente = 0;
        }
    }
    public static void PowerEngineMoins()
    {
        EngineMoinsAttente = EngineMoinsAttente + 1;
        // Power drops only on calls 3, 6, …, 30, which is every third call and at most ten times
        // per press. Once the count passes 30, holding the button changes nothing until it is
        // released.
        if (EngineMoinsAttente == 3
            || EngineMoinsAttente == 6
            || EngineMoinsAttente == 9
            || EngineMoinsAttente == 12
            || EngineMoinsAttente == 15
            || EngineMoinsAttente == 18
            || EngineMoinsAttente == 21
            || EngineMoinsAttente == 24
            || EngineMoinsAttente == 27
            || EngineMoinsAttente == 30)
        {
            // Power must be above 10 and the flight phase below 4 or equal to 8. For example,
            // power 15 drops to 5, and then 5 is not above 10, so it stops there.
            if (Script_VelraTro.EnginePower > 10)
            {
                if (Script_VelraTro.PhaseVol < 4 || Script_VelraTro.PhaseVol == 8)
                {
                    Script_VelraTro.EnginePower = Script_VelraTro.EnginePower - 10;
                }
            }
        }
    }
}
