/*
 * Cycles the radar mode when the screen is touched, and announces the new mode with a voice clip.
 * Only one voice object exists at a time, because each touch removes the earlier ones by name
 * before a new clip is made.
 */
using UnityEngine;

public class EcranRadarScript : MonoBehaviour
{
    public AudioSource Sound_ILS;
    public AudioSource Sound_AirTraffic;
    public AudioSource Sound_GroundTarget;


    // Update is called once per frame
    void Update()
    {
        transform.localPosition = new Vector3(0, 0, 0);
    }
    void OnTouchDown()
    {
        if (!Script_VelraTro.Paused)
        {
            // Steps the mode up to RadarPositionNombre and then wraps to 1. Only the wrap sets
            // ModifRadar. For example, with 3 modes the sequence is 1 → 2 → 3 → 1.
            if (Base1.RadarPosition < Base1.RadarPositionNombre)
            {
                Base1.RadarPosition = Base1.RadarPosition + 1;
            }
            else
            {
                Base1.RadarPosition = 1;
                Base1.ModifRadar = true;
            }

            // On entering air mode, the spot is recoloured for the aircraft that is already
            // selected.
            if (Base1.RadarPosition == 2 && CollimateurScript.CollimSelecti > -1)
            {

                TraceRadar_surcamera.change_couleur_spot_collim(AvionEnnemi_Crea.AvionAmi[CollimateurScript.CollimSelecti]);




            }


            Creation_Son_Voix_Selection_Collimateur();
        }

    }
    void Creation_Son_Voix_Selection_Collimateur()
    {
        GameObject SonViolIls;
        SonViolIls = GameObject.Find("SonVoixILS");
        GameObject SonViolAirTraffic;
        SonViolAirTraffic = GameObject.Find("SonVoixAirTraffic");
        GameObject SonVoixAirGroundTarget;
        SonVoixAirGroundTarget = GameObject.Find("SonVoixAirGroundTarget");
        // The old voice objects are destroyed even when the pause or crash check below stops a new
        // one from playing.
        if (SonViolIls != null)
        {
            Destroy(SonViolIls);
        }
        if (SonViolAirTraffic != null)
        {
            Destroy(SonViolAirTraffic);
        }
        if (SonVoixAirGroundTarget != null)
        {
            Destroy(SonVoixAirGroundTarget);
        }
        if (!Script_VelraTro.Paused && !Script_VelraTro.Crash)
        {
            if (Base1.RadarPosition == 1)
            {
                AudioSource SonGO;
                SonGO = Instantiate(Sound_ILS, transform.position, transform.rotation) as AudioSource;
                // Each clip is named so that the next touch can find it and remove it.
                SonGO.name = "SonVoixILS";
                SonGO.Play();
            }
            if (Base1.RadarPosition == 2)
            {
                AudioSource SonGO;
                SonGO = Instantiate(Sound_AirTraffic, transform.position, transform.rotation) as AudioSource;
                SonGO.name = "SonVoixAirTraffic";
                SonGO.Play();
            }
            if (Base1.RadarPosition == 3)
            {
                AudioSource SonGO;
                SonGO = Instantiate(Sound_GroundTarget, transform.position, transform.rotation) as AudioSource;
                SonGO.name = "SonVoixAirGroundTarget";
                SonGO.Play();
            }
        }
    }
}
