/*
 * Handles clicks on the radar selector button, and keeps the static aircraft and ground selections
 * that other scripts read. A click in base mode cycles the ILS base. In air or ground mode it
 * scans the slots and moves to the next occupied one, wrapping to the first. Update pulls the
 * selection back to the first occupied slot whenever it no longer matches the last chosen one.
 * Every click also plays a button sound.
 */
using UnityEngine;

public class CollimateurScript : MonoBehaviour
{
    int iavion;
    int NoTrouve;
    int NouvelleSelecti;
    bool trouve;
    /// <summary>
    /// The selected aircraft slot, from 0 to 9. It is static, and the label, radar screen and spot
    /// colour code all read it.
    /// </summary>
    public static int CollimSelecti = 0;
    int premierNoTrouve;
    int isol;

    /// <summary>
    /// The selected ground target slot, from 0 to 49. It is static in the same way.
    /// </summary>
    public static int CollimSelectiSol = 0;
    int NouvelleSelectiSol;
    int premierNoTrouveSol;
    public AudioSource Sound_Bouton;

    // Use this for initialization
    void Start()
    {
        CollimSelecti = 0;
        CollimSelectiSol = 0;
    }
    // Update is called once per frame
    void Update()
    {
        if (!Script_VelraTro.Paused)
        {
            transform.localPosition = new Vector3(-0f, -2.4f, -2.40864f);
            transform.localRotation = Quaternion.Euler(270, 0, 0);
            // If the selection has been changed by anything other than the last scan, it is reset
            // to the first occupied slot that the scan found. Before any click, both stored values
            // are 0, so any non-zero selection goes back to 0.
            if (CollimSelecti != NouvelleSelecti && premierNoTrouve > -1)
            {
                CollimSelecti = premierNoTrouve;
            }

            if (CollimSelectiSol != NouvelleSelectiSol && premierNoTrouveSol > -1)
            {
                CollimSelectiSol = premierNoTrouveSol;
            }

        }

    }
    private void OnMouseUp()
    {
        if (!Script_VelraTro.Paused)
        {
            if (Base1.RadarPosition == 1)
            {
                // Cycles the ILS base through 1 to 5, so 5 goes back to 1.
                Base1.NoBaseILS++;
                if (Base1.NoBaseILS == 6)
                {
                    Base1.NoBaseILS = 1;
                }
            }

            if (Base1.RadarPosition == 2 && TraceRadar_surcamera.NbAvionsEnnemis > 0)
            {
                trouve = false;
                NoTrouve = 0;
                NouvelleSelecti = 0;
                premierNoTrouve = -1;


                // A slot counts as occupied when its name equals "Avion" plus its index. NoTrouve
                // keeps the last occupied index, and the first one above the current selection is
                // chosen. Example: with slots {2, 5, 7} occupied and selection 5, slot 7 is
                // chosen. With selection 7 none is higher, so the scan wraps to 2.
                for (iavion = 0; iavion <= 9; iavion++)
                {
                    if (AvionEnnemi_Crea.AvionNoms[iavion] == "Avion" + iavion)
                    {
                        NoTrouve = iavion;
                        if (premierNoTrouve == -1) premierNoTrouve = iavion;
                    }
                    if (NoTrouve > CollimSelecti && trouve == false)
                    {
                        NouvelleSelecti = NoTrouve;
                        trouve = true;
                    }
                }
                if (trouve == true)
                {
                    CollimSelecti = NouvelleSelecti;
                }
                else if (premierNoTrouve > -1)
                {
                    CollimSelecti = premierNoTrouve;
                }
            }
            else
            {
                // Outside air mode, or with no enemy aircraft, the selection drops to slot 0.
                CollimSelecti = 0;
            }

            if (CollimSelecti > -1)
            {
                // The friend flag of the selected slot decides the colour of the radar spot.
                TraceRadar_surcamera.change_couleur_spot_collim(AvionEnnemi_Crea.AvionAmi[CollimSelecti]);
            }

            if (Base1.RadarPosition == 3 && Base1.NbSolEnnemis > 0)
            {
                // trouve and NoTrouve are shared with the aircraft scan, so they are cleared again
                // here before the ground scan.
                trouve = false;
                NoTrouve = 0;
                NouvelleSelectiSol = 0;
                premierNoTrouveSol = -1;


                // This works the same as the aircraft scan, over 50 slots named "Sol" plus the
                // index.
                for (isol = 0; isol <= 49; isol++)
                {
                    if (Base1.SolNoms[isol] == "Sol" + isol)
                    {
                        NoTrouve = isol;
                        if (premierNoTrouveSol == -1) premierNoTrouveSol = isol;
                    }
                    if (NoTrouve > CollimSelectiSol && trouve == false)
                    {
                        NouvelleSelectiSol = NoTrouve;
                        trouve = true;
                    }
                }
                if (trouve == true)
                {
                    CollimSelectiSol = NouvelleSelectiSol;
                }
                else if (premierNoTrouveSol > -1)
                {
                    CollimSelectiSol = premierNoTrouveSol;
                }
            }
            else
            {
                CollimSelectiSol = 0;
            }


        }


        // The sound sits outside the pause check, so it plays on every click, even when the game
        // is paused.
        Creation_Son_Bouton();
    }
    void Creation_Son_Bouton()
    {
        GameObject SonBouton;
        SonBouton = GameObject.Find("SonBouton");
        // Destroying the earlier "SonBouton" object keeps repeated clicks from leaving extra sound
        // objects behind.
        if (SonBouton != null)
        {
            Destroy(SonBouton);
        }
        AudioSource SonGO;
        SonGO = Instantiate(Sound_Bouton, transform.position, transform.rotation) as AudioSource;
        // The clone gets the same name so that the next click can find it and remove it.
        SonGO.name = "SonBouton";
        SonGO.Play();
    }
}
