/*
 * Runs the player aircraft for one mission scene: on start it resets the shared flight state,
 * picks a start pose, weapons and enemy-weapon tuning from the static mission number, and spawns a
 * hidden pose object that carries the unscaled flight position. Each frame while not paused, it
 * advances radio briefings, engine sound and fuel, and moves the hidden object forward at the
 * current speed. It copies that pose to the visible plane with a compressed height and steps a
 * PhaseVol state machine through takeoff, flight, landing roll, deck stop and catapult. When the
 * plane drifts far from the origin, the world is shifted back under it and nearby terrain tiles
 * are created or destroyed by name. Collisions and proximity checks set Crash or change phase, and
 * both a crash and a completed landing reload the menu scene.
 */
using UnityEngine;

/// <summary>
/// Most state is public static so other scripts can read or drive it (speed, EnginePower, PhaseVol,
/// mission counters). Static fields keep their values when a scene is reloaded, which is why
/// Mission_Start and Start reset almost all of them before each flight.
/// </summary>
public class Script_VelraTro : MonoBehaviour
{

    /// <summary>
    /// Writes enemy weapon tuning into static fields of Weapon_Cerveau_Script. Missions 31 to 35
    /// and any unlisted number keep the default set. The combat missions share a set by their last
    /// digit, so 41, 51, 61 and 71 get the same values, and so on up to 45, 55, 65 and 75.
    /// </summary>
    private void Niveau_Difficulte_Ennemi()
    {
        // Default set, written first so every later block only overrides a complete baseline. For
        // example, mission 33 matches none of the blocks below and keeps WeaponFrequenceTir 220
        // and WeaponDistanceTirMaxi 3000.
        Weapon_Cerveau_Script.WeaponFrequenceTir = 220;
        Weapon_Cerveau_Script.WeaponVitesseMaxi = 1100;
        Weapon_Cerveau_Script.WeaponVitesseIncrement = 5;
        Weapon_Cerveau_Script.WeaponDistanceTirMaxi = 3000;
        Weapon_Cerveau_Script.WeaponVitesseDepartSol = 300;
        Weapon_Cerveau_Script.WeaponVitesseDepartSupAvionEnnemi = 100;

        // Last digit 1. From here the blocks lower WeaponFrequenceTir and raise WeaponVitesseMaxi
        // and WeaponDistanceTirMaxi step by step. Mission 63 therefore gets 70, 1500 and 5000.
        if (mission == 41 || mission == 51 || mission == 61 || mission == 71)
        {
            Weapon_Cerveau_Script.WeaponFrequenceTir = 90;
            Weapon_Cerveau_Script.WeaponVitesseMaxi = 1300;
            Weapon_Cerveau_Script.WeaponVitesseIncrement = 7;
            Weapon_Cerveau_Script.WeaponDistanceTirMaxi = 4000;
            Weapon_Cerveau_Script.WeaponVitesseDepartSol = 300;
            Weapon_Cerveau_Script.WeaponVitesseDepartSupAvionEnnemi = 100;
        }
        if (mission == 42 || mission == 52 || mission == 62 || mission == 72)
        {
            Weapon_Cerveau_Script.WeaponFrequenceTir = 80;
            Weapon_Cerveau_Script.WeaponVitesseMaxi = 1400;
            Weapon_Cerveau_Script.WeaponVitesseIncrement = 9;
            Weapon_Cerveau_Script.WeaponDistanceTirMaxi = 4000;
            Weapon_Cerveau_Script.WeaponVitesseDepartSol = 400;
            Weapon_Cerveau_Script.WeaponVitesseDepartSupAvionEnnemi = 100;
        }
        if (mission == 43 || mission == 53 || mission == 63 || mission == 73)
        {
            Weapon_Cerveau_Script.WeaponFrequenceTir = 70;
            Weapon_Cerveau_Script.WeaponVitesseMaxi = 1500;
            Weapon_Cerveau_Script.WeaponVitesseIncrement = 11;
            Weapon_Cerveau_Script.WeaponDistanceTirMaxi = 5000;
            Weapon_Cerveau_Script.WeaponVitesseDepartSol = 400;
            Weapon_Cerveau_Script.WeaponVitesseDepartSupAvionEnnemi = 200;
        }
        if (mission == 44 || mission == 54 || mission == 64 || mission == 74)
        {
            Weapon_Cerveau_Script.WeaponFrequenceTir = 60;
            Weapon_Cerveau_Script.WeaponVitesseMaxi = 1600;
            Weapon_Cerveau_Script.WeaponVitesseIncrement = 12;
            Weapon_Cerveau_Script.WeaponDistanceTirMaxi = 6000;
            Weapon_Cerveau_Script.WeaponVitesseDepartSol = 400;
            Weapon_Cerveau_Script.WeaponVitesseDepartSupAvionEnnemi = 200;
        }
        // Last digit 5 is the end of the progression: WeaponFrequenceTir 50, WeaponVitesseMaxi
        // 1700 and WeaponDistanceTirMaxi 7000.
        if (mission == 45 || mission == 55 || mission == 65 || mission == 75)
        {
            Weapon_Cerveau_Script.WeaponFrequenceTir = 50;
            Weapon_Cerveau_Script.WeaponVitesseMaxi = 1700;
            Weapon_Cerveau_Script.WeaponVitesseIncrement = 14;
            Weapon_Cerveau_Script.WeaponDistanceTirMaxi = 7000;
            Weapon_Cerveau_Script.WeaponVitesseDepartSol = 500;
            Weapon_Cerveau_Script.WeaponVitesseDepartSupAvionEnnemi = 300;
        }
    }

    /// <summary>
    /// Scene setup that depends on options. When eclairage is on, the plane starts with its light
    /// attached, because Update only creates or removes the light when speed crosses 200.
    /// </summary>
    private void InitScene()
    {
        if (eclairage)
        {
            Phare_Create();
        }
    }

    /// <summary>
    /// Puts every static and per-flight value back to its start state, then applies the per-mission
    /// start. The per-mission start chooses the flight phase, position, heading, initial speed and
    /// power, missile counts, and which base the ILS and radar point at. It must run before
    /// GOvirtuel is created in Start, because GOvirtuel copies the pose set here.
    /// </summary>
    private void Mission_Start()
    {
        // Static values survive scene reloads, so without this block a new flight would inherit
        // the previous flight's speed, phase, counters and turn history.
        proche_ARA = false;
        proche_DES = false;
        proche_SYR = false;
        proche_MON = false;
        StatutMission = 0;
        debriefCauseEchec = 0;
        speed = 0;
        speedLast = 0.0f;
        // altitude and altitudeLast start at 800 and are overwritten on the first Update from
        // GOvirtuel's height.
        navigation = 0.01f;
        altitude = 800.0f;
        altitudeLast = 800.0f;
        altitudeDelta = 0.0f;
        altitudeReelle = 0.0f;
        alt_1 = 0.0f;
        alt_2 = 0.0f;
        alt_3 = 0.0f;
        alt_4 = 0.0f;
        alt_5 = 0.0f;
        alt_6 = 0.0f;
        alt_7 = 0.0f;
        alt_8 = 0.0f;
        alt_9 = 0.0f;
        alt_10 = 0.0f;
        Horizon = 0;
        SkyX = 0.0f;
        SkyY = 0.0f;
        SkyZ = 0.0f;
        posX = 0;
        posY = 0;
        posZ = 0;
        verti = 0;
        AccelerationX = 0.0f;
        EnginePower = 0.0f;
        posXfixe = 0.0f;
        posYfixe = 0.0f;
        rotZfixe = 0.0f;
        commentaire = string.Empty;
        inclinaisonFlap = 0.0f;
        virageVelratro = 0.0f;
        ModifvirageVelratro = false;
        CatapulteGO = false;
        translationX = 0.0f;
        translationZ = 0.0f;
        transX = 0.0f;
        transZ = 0.0f;
        distance_centre = 0.0f;
        velratro_rotX = 0.0f;
        virageVelratro_10 = 0.0f;
        virageVelratro_9 = 0.0f;
        virageVelratro_8 = 0.0f;
        virageVelratro_7 = 0.0f;
        virageVelratro_6 = 0.0f;
        virageVelratro_5 = 0.0f;
        virageVelratro_4 = 0.0f;
        virageVelratro_3 = 0.0f;
        virageVelratro_2 = 0.0f;
        virageVelratro_1 = 0.0f;
        NB_SonReateur = 0;
        virage20deg = false;
        PhaseVol8DepartNoVibre = 0;
        PhaseVol7AppontNoVibre = 0;
        // Fuel runs from 100 down to 0. Every mission block sets it to 100 again.
        fuel = 100.0f;
        IncomingWeapon = false;
        // Runway start markers 1 to 4. The runway missions copy both position and rotation from
        // these, so the plane starts aligned with the runway.
        GODecolPiste_1 = GameObject.Find("GODecolPiste1"); 
        GODecolPiste_2 = GameObject.Find("GODecolPiste2"); 
        GODecolPiste_3 = GameObject.Find("GODecolPiste3"); 
        GODecolPiste_4 = GameObject.Find("GODecolPiste4");
        
        MyContactRadio = GameObject.Find("GoContactRadio");
        // y = 5.0 is the hidden position of the radio panel. Affiche_Contact_Radio lowers it to
        // 3.2 when a message is shown, and Cache_Contact_Radio raises it again.
        MyContactRadio.transform.localPosition = new Vector3(MyContactRadio.transform.localPosition.x, 5.0f, MyContactRadio.transform.localPosition.z);
        RadioLigne1 = string.Empty;
        // -1 means no message is waiting to be hidden. The hide step in Gestion_contacts_Radio
        // only fires for a positive deadline, and each next-message step requires a negative one.
        TempsAttenteRadio = -1;

        // MonSoleil is only looked up here for environment 1, and MonSoleilEnvironnement_1 only
        // uses it under the same condition.
        if (environnement == 1)
        {
            MonSoleil = GameObject.Find("GoMonSoleil");
        }
        
        // One flag per radio message number, indexed directly by NoContactRadio. A message counts
        // as finished only after it has been fully typed and then stayed on screen for 5 seconds,
        // so each flag must start false for the chains to wait.
        for (int i = 0; i < 1000; i++)
        {
            MessageRadioEnvoye[i] = false;
        }

        // Enemy tuning is applied before the mission blocks. It depends only on the mission
        // number, not on anything those blocks set.
        Niveau_Difficulte_Ennemi();

        // All scripted-objective flags default to true, meaning already satisfied. Only the
        // running mission clears its own flag, so the Test_Mission checks and the radio chain for
        // other missions have no effect.
        Mission31 = true;
        Mission32 = true;
        Mission33 = true;
        Mission34 = true;
        Mission35 = true;
        AutorisationAppontage = false;
        AutorisationAtterrissage = false;
        BlodageTirCanon = false;

        // Mission 31 starts already airborne (PhaseVol 2) with no missiles and the cannon flag
        // set. The start is 10000 units behind runway 1 on x, 10000 ahead on z, and 500 high,
        // using runway 1's heading.
        if (mission == 31)
        {
            Mission31 = false;
            lowpass31 = false;
            BlodageTirCanon = true;
            NbMissileAir = 0;
            NbMissileSol = 0;
            fuel = 100.0f;
            BaseDeDepart = 1;
            Base1.NoBaseILS = 1;            
            PhaseVol = 2;
            Base1.RadarPosition = 1;
            transform.position = new Vector3(GODecolPiste_1.transform.position.x - 10000.0f, 500.0f, GODecolPiste_1.transform.position.z + 10000.0f);
            transform.rotation = GODecolPiste_1.transform.rotation;
            // Speed is pulled toward EnginePower * 10 each frame, so 50 power with speed 500
            // starts the plane in steady flight. A mismatch would make it speed up or slow down
            // right away.
            EnginePower = 50.0f;
            speed = 500;
        }
        // Only mission 31 locks power. Update forces EnginePower back to 50 every frame until the
        // radio chain reaches message 103 and clears this flag.
        if (mission == 31)
        {
            PuissanceBloquee = true;
        }
        else
        {
            PuissanceBloquee = false;
        }

        // Mission 32 starts airborne 5000 units short of runway 1 at height 450, with power 20 and
        // matching speed 200.
        if (mission == 32)
        {
            Mission32 = false;
            NbMissileAir = 0;
            NbMissileSol = 0;
            BlodageTirCanon = true;            
            fuel = 100.0f;
            BaseDeDepart = 1;
            Base1.NoBaseILS = 1;
            PhaseVol = 2;
            Base1.RadarPosition = 1;
            transform.position = new Vector3(GODecolPiste_1.transform.position.x, 450.0f, GODecolPiste_1.transform.position.z - 5000.0f);
            transform.rotation = GODecolPiste_1.transform.rotation;
            EnginePower = 20.0f;
            speed = 200;
        }
        // Mission 33 is placed relative to the carrier object: 3260 units to the side and 20000
        // units back on z, heading along +z (rotation 0,0,0). Power 80 and speed 800 match.
        if (mission == 33)
        {
            Mission33 = false;
            NbMissileAir = 0;
            NbMissileSol = 0;
            BlodageTirCanon = true;           
            fuel = 100.0f;
            PhaseVol = 2;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            Base1.RadarPosition = 1;
            transform.position = new Vector3(Myessex1.transform.position.x + 3260.0f, 450.0f, Myessex1.transform.position.z - 20000.0f);
            transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
            EnginePower = 80.0f;
            speed = 800;
        }
        // Mission 34 starts on the ground at runway 2 in PhaseVol 1. Speed and power stay 0 from
        // the reset above.
        if (mission == 34)
        {            
            Mission34 = false;
            Distance34 = false;
            BlodageTirCanon = true;
            NbMissileAir = 0;
            NbMissileSol = 0;
            fuel = 100.0f;
            BaseDeDepart = 2;
            Base1.NoBaseILS = 2;
            PhaseVol = 1;
            Base1.RadarPosition = 1;
            transform.position = GODecolPiste_2.transform.position;
            transform.rotation = GODecolPiste_2.transform.rotation;
        }
        // Mission 35 starts in PhaseVol 8 on the carrier catapult mark. Update keeps the plane
        // pinned there while speed is 0 and adds speed once CatapulteGO is set.
        if (mission == 35)
        {
            Mission35 = false;
            AutorisationAppontage = false;
            NbMissileAir = 0;
            NbMissileSol = 0;
            BlodageTirCanon = true;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            // The mark is looked up locally, not through the GOPositionDecol_1 field, so the field
            // is never filled by this method.
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }

        // The 4x missions start on the ground at the runway that matches BaseDeDepart, with 10
        // ground missiles and no air missiles.
        if (mission == 41)
        {
            AutorisationAtterrissage = false;
            NbMissileAir = 0;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 1;
            Base1.NoBaseILS = 1;
            PhaseVol = 1;
            Base1.RadarPosition = 1;
            transform.position = GODecolPiste_1.transform.position;
            transform.rotation = GODecolPiste_1.transform.rotation;
        }
        if (mission == 42)
        {
            AutorisationAtterrissage = false;
            NbMissileAir = 0;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 2;
            Base1.NoBaseILS = 2;
            PhaseVol = 1;
            Base1.RadarPosition = 1;
            transform.position = GODecolPiste_2.transform.position;
            transform.rotation = GODecolPiste_2.transform.rotation;
        }
        if (mission == 43)
        {
            AutorisationAtterrissage = false;
            NbMissileAir = 0;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 3;
            Base1.NoBaseILS = 3;
            PhaseVol = 1;
            Base1.RadarPosition = 1;
            transform.position = GODecolPiste_3.transform.position;
            transform.rotation = GODecolPiste_3.transform.rotation;
        }
        if (mission == 44)
        {
            AutorisationAtterrissage = false;
            NbMissileAir = 0;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 4;
            Base1.NoBaseILS = 4;
            PhaseVol = 1;
            Base1.RadarPosition = 1;
            transform.position = GODecolPiste_4.transform.position;
            transform.rotation = GODecolPiste_4.transform.rotation;
        }
        // A carrier start (BaseDeDepart and NoBaseILS both 5) always pairs PhaseVol 8 with the
        // GOPositionDecol1 mark. A runway start pairs PhaseVol 1 with a GODecolPiste marker.
        if (mission == 45)
        {
            AutorisationAppontage = false;
            NbMissileAir = 0;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;            
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;                        
        }     

        // The 5x missions carry 4 air missiles and no ground missiles. Their start point
        // alternates between carrier and runway depending on the mission.
        if (mission == 51)
        {
            AutorisationAppontage = false;
            NbMissileAir = 4;
            NbMissileSol = 0;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;            
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }
        if (mission == 52)
        {
            AutorisationAppontage = false;
            NbMissileAir = 4;
            NbMissileSol = 0;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }
        if (mission == 53)
        {
            AutorisationAtterrissage = false;
            NbMissileAir = 4;
            NbMissileSol = 0;
            fuel = 100.0f;
            BaseDeDepart = 2;
            Base1.NoBaseILS = 2;
            PhaseVol = 1;
            Base1.RadarPosition = 1;
            transform.position = GODecolPiste_2.transform.position;
            transform.rotation = GODecolPiste_2.transform.rotation;
        }
        if (mission == 54)
        {
            AutorisationAppontage = false;
            NbMissileAir = 4;
            NbMissileSol = 0;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }
        if (mission == 55)
        {
            AutorisationAtterrissage = false;
            NbMissileAir = 4;
            NbMissileSol = 0;
            fuel = 100.0f;
            BaseDeDepart = 4;
            Base1.NoBaseILS = 4;
            PhaseVol = 1;
            Base1.RadarPosition = 1;
            transform.position = GODecolPiste_4.transform.position;
            transform.rotation = GODecolPiste_4.transform.rotation;
        }

        // The 6x missions carry both 4 air and 10 ground missiles.
        if (mission == 61)
        {
            AutorisationAppontage = false;
            NbMissileAir = 4;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }
        if (mission == 62)
        {
            AutorisationAtterrissage = false;
            NbMissileAir = 4;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 3;
            Base1.NoBaseILS = 3;
            PhaseVol = 1;
            Base1.RadarPosition = 1;
            transform.position = GODecolPiste_3.transform.position;
            transform.rotation = GODecolPiste_3.transform.rotation;
        }
        if (mission == 63)
        {
            AutorisationAppontage = false;
            NbMissileAir = 4;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }
        if (mission == 64)
        {
            AutorisationAtterrissage = false;
            NbMissileAir = 4;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 1;
            Base1.NoBaseILS = 1;
            PhaseVol = 1;
            Base1.RadarPosition = 1;
            transform.position = GODecolPiste_1.transform.position;
            transform.rotation = GODecolPiste_1.transform.rotation;
        }
        if (mission == 65)
        {
            AutorisationAppontage = false;
            NbMissileAir = 4;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }      

        // The 7x missions also set Level2 and double the air missiles to 8.
        if (mission == 71)
        {
            AutorisationAtterrissage = false;
            Level2 = true;
            NbMissileAir = 8;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 2;
            Base1.NoBaseILS = 2;
            PhaseVol = 1;
            Base1.RadarPosition = 1;
            transform.position = GODecolPiste_2.transform.position;
            transform.rotation = GODecolPiste_2.transform.rotation;
        }
        if (mission == 72)
        {
            AutorisationAppontage = false;
            Level2 = true;
            NbMissileAir = 8;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }
        if (mission == 73)
        {
            AutorisationAppontage = false;
            Level2 = true;
            NbMissileAir = 8;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }
        if (mission == 74)
        {
            AutorisationAppontage = false;
            Level2 = true;
            NbMissileAir = 8;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }
        if (mission == 75)
        {
            AutorisationAppontage = false;
            Level2 = true;
            NbMissileAir = 8;
            NbMissileSol = 10;
            fuel = 100.0f;
            BaseDeDepart = 5;
            Base1.NoBaseILS = 5;
            PhaseVol = 8;
            Base1.RadarPosition = 1;
            GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
            transform.position = GOPositionDecol_1.transform.position;
            transform.rotation = GOPositionDecol_1.transform.rotation;
        }

        // The Last copies are made equal to the current values so that AvionFireTexture sees no
        // change on the first frame. The weapon texture and count text therefore refresh only when
        // the radar mode or a missile count changes later.
        Base1.RadarPositionLast = Base1.RadarPosition;
        NbMissileAirLast = NbMissileAir;
        NbMissileSolLast = NbMissileSol;
        // TrainAtterissage_Voyants runs here so the gear indicator texture matches the start
        // speed. With speed 0 it always refreshes, and because speed is 0 it plays no gear sound.
        InitScene();
        TrainAtterissage_Voyants();
    }

    /// <summary>
    /// Places the carrier and four bases at fixed layout points plus the accumulated world shift
    /// transX/transZ. Without the shift they would stay put while the plane is recentred. Each
    /// object is skipped if it was not found in Start.
    /// </summary>
    private void Bases_positionnement()
    {
        if (Myessex1 != null)
        {
            // The carrier sits at (12500, 6.5, 2500) before the shift. For example, after transX =
            // -1600 its x becomes 10900.
            Myessex1.transform.position = new Vector3(12500.0f + transX, 6.5f, 2500.0f + transZ);
        }
        if (MyGo_Map_Carre_Bases != null)
        {
            MyGo_Map_Carre_Bases.transform.position = new Vector3(0.0f + transX, 0.0f, 0.0f + transZ);
        }
        if (Mybase1 != null)
        {
            // The four bases form a square at (±5000, ±5000): base 1 at (-5000, 5000), base 2 at
            // (5000, 5000), base 3 at (-5000, -5000) and base 4 at (5000, -5000), all at height
            // 27.5.
            Mybase1.transform.position = new Vector3(-5000.0f + transX, 27.5f, 5000.0f + transZ);
        }
        if (Mybase2 != null)
        {
            Mybase2.transform.position = new Vector3(5000.0f + transX, 27.5f, 5000.0f + transZ);
        }
        if (Mybase3 != null)
        {
            Mybase3.transform.position = new Vector3(-5000.0f + transX, 27.5f, -5000.0f + transZ);
        }
        if (Mybase4 != null)
        {
            Mybase4.transform.position = new Vector3(5000.0f + transX, 27.5f, -5000.0f + transZ);
        }
    }

    /// <summary>
    /// Moves the map square, the four terrain regions, the island mountains and the clouds to their
    /// fixed layout points minus posX_Reel/posZ_Reel, so they follow the same world shift as the
    /// bases. Each object is looked up by name on every call, and missing ones are skipped.
    /// </summary>
    private void Ilots_positionnement()
    {
        GameObject Go_Map_Carre_Bases = GameObject.Find("Go_Map_Carre_Bases");
        if (Go_Map_Carre_Bases != null)
        {
            // posX_Reel is -(posXdepart + transX), so this places the map square at posXdepart +
            // transX.
            Go_Map_Carre_Bases.transform.position = new Vector3(- posX_Reel, 0.0f, - posZ_Reel);
        }

        GameObject GoAmeriqueNordARA = GameObject.Find("Go_AmeriqueNord_BMP_ARA");
        if (GoAmeriqueNordARA != null)
        {
            // The four regions sit on a 60000-unit grid around the origin: ARA at (+30000,
            // +30000), DES at (+30000, -30000), MON at (-30000, +30000) and SYR at (-30000,
            // -30000). Create_Destroy_Montagnes_ARA_DES_SYR_MON reads these positions to decide
            // which tiles to load.
            GoAmeriqueNordARA.transform.position = new Vector3(30000.0f - posX_Reel, 0.0f, 30000.0f - posZ_Reel);
        }

        GameObject GoAmeriqueNordDES = GameObject.Find("Go_AmeriqueNord_BMP_DES");
        if (GoAmeriqueNordDES != null)
        {
            GoAmeriqueNordDES.transform.position = new Vector3(30000.0f - posX_Reel, 0.0f, -30000.0f - posZ_Reel);
        }

        GameObject GoAmeriqueNordMON = GameObject.Find("Go_AmeriqueNord_BMP_MON");
        if (GoAmeriqueNordMON != null)
        {
            GoAmeriqueNordMON.transform.position = new Vector3(-30000.0f - posX_Reel, 0.0f, 30000.0f - posZ_Reel);
        }

        GameObject GoAmeriqueNordSYR = GameObject.Find("Go_AmeriqueNord_BMP_SYR");
        if (GoAmeriqueNordSYR != null)
        {
            GoAmeriqueNordSYR.transform.position = new Vector3(-30000.0f - posX_Reel, 0.0f, -30000.0f - posZ_Reel);
        }

        GameObject Go_Montagne_ILES1 = GameObject.Find("Go_Montagne_ILES1");
        if (Go_Montagne_ILES1 != null)
        {
            // The island mountains sit 50000 units along -x and 45 units below sea level.
            Go_Montagne_ILES1.transform.position = new Vector3(-50000.0f - posX_Reel, -45.0f, -posZ_Reel);
        }

        // Clouds are only moved in environment 4. They are kept 150 units up and shifted with the
        // world.
        if (environnement == 4)
        {
            GameObject GoNuages = GameObject.Find("Nuages");
            if (GoNuages != null)
            {
                GoNuages.transform.position = new Vector3(0.0f - posX_Reel, 150.0f, 0.0f - posZ_Reel);
            }
        }
        
    }

    /// <summary>
    /// Unity start hook. It finds the scene objects this script moves or retextures, resets
    /// counters, runs Mission_Start, and only then creates GOvirtuel from the pose Mission_Start
    /// chose.
    /// </summary>
    void Start()
    {
        // Frees assets left over from the previous scene before this one loads its own textures
        // and prefabs.
        Resources.UnloadUnusedAssets();

        // Cached once here. Bases_positionnement, the Test_Mission and authorization checks read
        // these references every frame instead of searching the scene again.
        Myessex1 = GameObject.Find("GOEssex1");
        MyGo_Map_Carre_Bases = GameObject.Find("Go_Map_Carre_Bases");
        Mybase1 = GameObject.Find("GOBaseNo1");
        Mybase2 = GameObject.Find("GOBaseNo2");
        Mybase3 = GameObject.Find("GOBaseNo3");
        Mybase4 = GameObject.Find("GOBaseNo4");
        MyEngineGauche = GameObject.Find("EngineGauche");
        MyAvionFire = GameObject.Find("AvionFireQuad");
        VoyantsTrainAtteri = GameObject.Find("TrainAtterrissageVoyants");
        // The start offset is taken from the plane's scene placement before Mission_Start moves it
        // to the mission start point.
        posXdepart = this.transform.position.x;
        posZdepart = this.transform.position.z;
        
        Paused = false;
        Crash = false;
        CrashCompteurTemps = 0;
        compteurTemps = 0;
        compteurRadio = 0;
        // NbFois counts how many times this scene has started. It is static, so it keeps counting
        // across reloads.
        NbFois += 1;
        // Must run before GOvirtuel is created below, because GOvirtuel copies the position and
        // rotation that Mission_Start sets.
        Mission_Start();
        rb = GetComponent<Rigidbody>();
        nom = gameObject.name;
        // GOvirtuel is a new empty object that holds the unscaled flight pose. Update moves it
        // forward at the current speed and derives the visible plane's position from it, so the
        // two start identical.
        GOvirtuel = new GameObject("GOvirtuel");
        GOvirtuel.transform.position = this.transform.position;
        GOvirtuel.transform.rotation = this.transform.rotation;
        GOvirtuel.transform.localScale = this.transform.localScale;
        // Initial world offset from the plane's position plus its scene start point. Update later
        // recomputes it as -(posXdepart + transX) each time the world is shifted.
        posX_Reel = this.transform.position.x + posXdepart;
        posZ_Reel = this.transform.position.z + posZdepart;
    }

    /// <summary>
    /// Unity per-frame hook. A crash plays out over 50 frames and then loads the menu. Otherwise
    /// the flight runs: radio, power and fuel, world shift, movement per PhaseVol, steering,
    /// altitude and crash checks, end of mission, lights and terrain tiles.
    /// </summary>
    void Update()
    {
        // Copies the pitch value held by velratro into a static field that other scripts can read.
        velratro_rotX = velratro.rotX;

        // Crash handling runs before the flight block. It also sets Paused, so the flight block
        // below stops running on the same frame.
        if (Crash)
        {
            // Paused is still false only on the first crash frame, so the crash sounds play once.
            if (!Paused)
            {
                Creation_Son_Crash();
            }
            Paused = true;
            // Keeps the wreck at least 1 unit above the ground.
            if (transform.position.y < 1.0f)
            {
                transform.position = new Vector3(transform.position.x, 1.0f, transform.position.z);
            }
            GameObject GOExplosion = GameObject.Find("GoExplosionOrigine2");
            // An explosion effect is spawned at the GoExplosionOrigine2 marker on every crash
            // frame, 50 in total before the menu loads.
            Instantiate(explosion2, GOExplosion.transform.position, GOExplosion.transform.rotation);
            CrashCompteurTemps++;
            // After 50 crash frames, EcranAffiche is set to 99 and the menu scene loads. The
            // counter is reset in Start.
            if (CrashCompteurTemps == 50)
            {
                InroductionScript.EcranAffiche = 99;
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("MenuGeneral");
            }
        }
        
        // The normal flight frame. It is skipped while paused, after a crash, and after a mission
        // has ended.
        if (!Paused)
        {
            // Radio logic runs first. It can clear PuissanceBloquee (mission 31, message 103)
            // before the power lock below is applied on the same frame.
            Gestion_contacts_Radio();
            Affichage_Contact_Radio();

            // While locked, any power change made by other scripts is undone every frame.
            if (PuissanceBloquee)
            {
                EnginePower = 50;
            }

            // speedRatio scales forward travel in flight: 1.2 at 90 power and 2.0 at 100 power.
            // Other power levels keep whatever ratio was last set during flight. On the ground and
            // in every other phase it is 1.0.
            if (PhaseVol == 2)
            {
                if (EnginePower == 90.0f)
                {
                    speedRatio = 1.2f;
                }
                if (EnginePower == 100.0f)
                {
                    speedRatio = 2.0f;
                }              
            }
            else
            {
                speedRatio = 1.0f;
            }

            // Starts up to five layered engine sound sources at frames 5, 25, 45, 70 and 100.
            // NB_SonReateur caps the total at five, and Mission_Start resets it to 0 for each
            // flight.
            if (NB_SonReateur < 5)
            {
                if (compteurTemps == 5)
                {
                    AudioSource Sound_Reacteur1 = Instantiate(Sound_Reacteur, transform.position, transform.rotation) as AudioSource;
                    NB_SonReateur += 1;
                    Sound_Reacteur1.name = "SonReacteur1";
                    Sound_Reacteur1.Play();
                }
                if (compteurTemps == 25)
                {
                    AudioSource Sound_Reacteur2 = Instantiate(Sound_Reacteur, transform.position, transform.rotation) as AudioSource;
                    NB_SonReateur += 1;
                    Sound_Reacteur2.name = "SonReacteur2";
                    Sound_Reacteur2.Play();
                }
                if (compteurTemps == 45)
                {
                    AudioSource Sound_Reacteur3 = Instantiate(Sound_Reacteur, transform.position, transform.rotation) as AudioSource;
                    NB_SonReateur += 1;
                    Sound_Reacteur3.name = "SonReacteur3";
                    Sound_Reacteur3.Play();
                }
                if (compteurTemps == 70)
                {
                    AudioSource Sound_Reacteur4 = Instantiate(Sound_Reacteur, transform.position, transform.rotation) as AudioSource;
                    NB_SonReateur += 1;
                    Sound_Reacteur4.name = "SonReacteur4";
                    Sound_Reacteur4.Play();
                }
                if (compteurTemps == 100)
                {
                    AudioSource Sound_Reacteur5 = Instantiate(Sound_Reacteur, transform.position, transform.rotation) as AudioSource;
                    NB_SonReateur += 1;
                    Sound_Reacteur5.name = "SonReacteur5";
                    Sound_Reacteur5.Play();
                }
            }

            // During the landing roll (phase 4) or deck stop (phase 7), a new tyre sound is
            // spawned whenever no object named SonLandingPneu is found. Naming the instance is
            // what prevents a duplicate on the next frame.
            if (PhaseVol == 4 || PhaseVol == 7)
            {
                if (GameObject.Find("SonLandingPneu") == null)
                {
                    AudioSource Sound_LandingPneu1 = Instantiate(Sound_LandingPneu, transform.position, transform.rotation) as AudioSource;
                    Sound_LandingPneu1.Play();
                    Sound_LandingPneu1.name = "SonLandingPneu";
                }
            }

            // The engine texture reloads only when power changes. EnginePowerLast starts at -99,
            // so the first frame always loads it.
            if (EnginePowerLast != EnginePower)
            {
                EnginePowerTexture();
                EnginePowerLast = EnginePower;
            }
            // Runs every frame, but it only does work when the radar mode or a missile count has
            // changed.
            AvionFireTexture();

            // Burn is 0.00001 per frame per power unit. At 100 power that is 0.001 per frame, so a
            // full tank lasts 100000 frames. At 0 power no fuel is used.
            if (fuel > 0.0f)
            {
                fuel -= 0.00001f * EnginePower;
            }
            else
            {
                fuel = 0.0f;
                if (EnginePower > 0.0f)
                {
                    EnginePower -= 10.0f;
                }
            }

            // compteurTemps is the frame counter that the sound and radio schedules key on.
            // speedLast keeps this frame's starting speed, which the light and gear checks compare
            // against.
            compteurTemps += 1;
            speedLast = speed;
            ModifvirageVelratro = false;
            translationX = 0.0f;
            translationZ = 0.0f;
            // Floating origin. posX/posZ hold the plane's x and z from the end of the previous
            // frame. The squared distance from the origin is compared first, so the square root is
            // taken only when the plane has moved more than 1 unit.
            float distance_carre = posX * posX + posZ * posZ;
            if (distance_carre > 1.0f)
            {
                if (PhaseVol == 1 || PhaseVol == 2 || PhaseVol == 8)
                {
                    float distance = Mathf.Sqrt(distance_carre);
                    // A shift happens when the plane is farther out than ContrainteTranslation,
                    // when another script sets ForceLaTranslation, or when a turn of more than 20
                    // degrees was seen and the plane is over 4500 out. Shifts only happen in
                    // phases 1, 2 and 8, so a landing roll is never moved.
                    if (distance > ContrainteTranslation || ForceLaTranslation || (virage20deg && distance > 4500.0f))
                    {
                        // A normal shift sets the threshold back to 1500. For example, a plane at
                        // (1600, 0) is shifted, while one at (1200, 900), distance 1500, is not.
                        if (!ForceLaTranslation)
                        {
                            ContrainteTranslation = 1500.0f;
                        }
                        
                        // A forced shift raises the next threshold to 4500 * speedRatio, capped at
                        // 7000. At speedRatio 2.0 that gives 9000, so it becomes 7000. It also
                        // clears virage20deg so the turn rule does not fire again at once.
                        if (ForceLaTranslation)
                        {
                            ContrainteTranslation = 4500.0f * speedRatio;
                            ContrainteTranslation = Mathf.Min(7000.0f, ContrainteTranslation);
                            virage20deg = false;
                        }

                        // The shift is the plane's whole x/z offset, collected into transX/transZ.
                        // For example, posX = 1600 makes transX 1600 smaller, and every placed
                        // object moves 1600 units toward -x.
                        translationX = posX;
                        translationZ = posZ;
                        transX -= translationX;
                        transZ -= translationZ;

                        // Recomputed from the running shift so that Ilots_positionnement and other
                        // readers see the shift already applied.
                        posX_Reel = -(posXdepart + transX);
                        posZ_Reel = -(posZdepart + transZ);                        
                        
                        // Both placement methods must run in the same frame as the recentring, or
                        // the bases and terrain would appear to jump relative to the plane.
                        Bases_positionnement();
                        Ilots_positionnement();

                        // Only x and z are recentred. Height is kept, and the next movement step
                        // copies this point to the visible plane.
                        GOvirtuel.transform.position = new Vector3(0.0f, GOvirtuel.transform.position.y, 0.0f);
                        ForceLaTranslation = false;
                    }
                }
            }
            // Caps the unscaled height at 500, which after compression is a visible height of
            // about 181.6.
            if (GOvirtuel.transform.position.y > 500.0f)
            {
                GOvirtuel.transform.position = new Vector3(GOvirtuel.transform.position.x, 500.0f, GOvirtuel.transform.position.z);
            }

            // With no fuel and speed under 100, the pose sinks 2 units per frame until the height
            // goes below 0, which crashes the plane.
            if (fuel == 0.0f && speed < 100.0f)
            {
                GOvirtuel.transform.position = new Vector3(GOvirtuel.transform.position.x, GOvirtuel.transform.position.y - 2.0f, GOvirtuel.transform.position.z);
            }

            // Takeoff: a runway start switches to flight once the height trend is rising and speed
            // is at least 200.
            if (PhaseVol == 1 && altitudeDelta > 0.0001f && speed >= 200)
            {
                PhaseVol = 2;
            }

            // Below 200 in flight with fuel left, roll is eased toward level by 1 degree per frame
            // on each side of 0/360. Pitch beyond 45 degrees is pushed back by 5 degrees per
            // frame.
            if (PhaseVol == 2 && speed < 200 && fuel > 0.0f)
            {
                if (transform.rotation.eulerAngles.z >= 1.0f)
                {
                    if (transform.rotation.eulerAngles.z <= 180.0f)
                    {
                        transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z - 1.0f);
                    }
                }
                if (transform.rotation.eulerAngles.z > 180.0f)
                {
                    if (transform.rotation.eulerAngles.z <= 359.0f)
                    {
                        transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z + 1.0f);
                    }
                }
                // Euler x is read in 0–360, so values from 45 to 180 are nose-down beyond 45
                // degrees and values from 180 to 315 are nose-up beyond 45 degrees.
                if (transform.rotation.eulerAngles.x >= 45.0f)
                {
                    if (transform.rotation.eulerAngles.x <= 180.0f)
                    {
                        transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x - 5.0f, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
                    }
                }
                if (transform.rotation.eulerAngles.x > 180.0f)
                {
                    if (transform.rotation.eulerAngles.x <= 315.0f)
                    {
                        transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x + 5.0f, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
                    }
                }
            }

            // Shared movement for every phase except 4, the landing roll. It moves GOvirtuel
            // forward and copies the result to the visible plane. In phases 5 and 9, later blocks
            // overwrite the pose with the frozen one.
            if (PhaseVol == 1 || PhaseVol == 2 || PhaseVol == 3 || PhaseVol == 5 || PhaseVol == 7 || PhaseVol == 8)
            {
                if (PhaseVol != 8)
                {
                    // Speed steps by 2 per frame toward EnginePower * 10. For example, at 80 power
                    // from speed 500 it takes 150 frames to reach 800. Starting speeds are even,
                    // so the steps land exactly on the target.
                    if (speed < EnginePower * 10)
                    {
                        speed += 2;
                    }
                    else if (speed > EnginePower * 10)
                    {
                        speed -= 2;
                    }
                }
                else
                {
                    // On the catapult, speed is not pulled toward power. While speed is 0 the pose
                    // is pinned to the launch mark, and once moving, PhaseVol8DepartNoVibre counts
                    // the launch frames.
                    if (speed == 0)
                    {
                        GameObject GOPositionDecol_1 = GameObject.Find("GOPositionDecol1");
                        GOvirtuel.transform.position = GOPositionDecol_1.transform.position;
                        transform.rotation = GOPositionDecol_1.transform.rotation;
                    }
                    else
                    {
                        PhaseVol8DepartNoVibre += 1;
                    }
                }

                // The position is sampled before the forward step, so the visible plane trails
                // GOvirtuel by one frame of travel.
                GOvirtuel.transform.rotation = transform.rotation;
                SkyX = GOvirtuel.transform.position.x;
                SkyY = GOvirtuel.transform.position.y;
                SkyZ = GOvirtuel.transform.position.z;
                // Travel per frame is speed × speedRatio × frame time. For example, speed 500 at
                // ratio 1 covers 500 units per second.
                GOvirtuel.transform.position += GOvirtuel.transform.forward * Time.deltaTime * speed * speedRatio;

                // The visible height is a compressed form of the unscaled height: (y + 2√y) / 3.
                // For example, 400 becomes (400 + 40) / 3 ≈ 146.7, and 0.04, which is below 0.1,
                // becomes 0.004.
                if (SkyY > 0.1f)
                {
                    SkyY = (SkyY + 2.0f * Mathf.Sqrt(SkyY)) / 3.0f;
                }
                else
                {
                    SkyY /= 10.0f;
                }

                // On the carrier deck the height is fixed at 7.93 in place of the compressed
                // value.
                if (PhaseVol == 7)
                {
                    SkyY = 7.93f;
                    PhaseVol7AppontNoVibre += 1;
                }

                // Only x/z come straight from GOvirtuel. Height is the compressed value, so
                // altitude, which is read from GOvirtuel, and the visible height differ.
                transform.position = new Vector3(SkyX, SkyY, SkyZ);

            }

            // Landing roll after a runway touchdown. Speed drops by 0.3 per frame, so about 334
            // frames from 100. Power is held at 0, and the plane moves along its own forward axis
            // without GOvirtuel.
            if (PhaseVol == 4)
            {
                speed -= 0.3f;
                if (speed < 0.0f)
                {
                    speed = 0.0f;
                }
                EnginePower = 0.0f;

                if (speed > 0.0f)
                {
                    transform.position += transform.forward * Time.deltaTime * speed * speedRatio;
                }
                else
                {
                    // When stopped, the pose is stored and phase 5 holds it. The end-of-mission
                    // check below then runs in the same frame.
                    posXfixe = transform.position.x;
                    posYfixe = transform.position.y;
                    posZfixe = transform.position.z;
                    rotXfixe = transform.rotation.eulerAngles.x;
                    rotYfixe = transform.rotation.eulerAngles.y;
                    rotZfixe = transform.rotation.eulerAngles.z;
                    PhaseVol = 5;
                }
            }

            // Stopped on the runway. The stored pose is reapplied every frame so nothing can move
            // the plane, and inclinaisonFlap is cleared for the next touchdown test.
            if (PhaseVol == 5)
            {
                inclinaisonFlap = 0.0f;
                transform.position = new Vector3(posXfixe, posYfixe, posZfixe);
                transform.rotation = Quaternion.Euler(rotXfixe, rotYfixe, rotZfixe);
            }

            // Arrested stop on the deck. The shared block above has already stepped speed 2 toward
            // EnginePower * 10, which is 0 after this sets power to 0, so speed falls by about 6.1
            // per frame. From 100 it stops within 17 frames.
            if (PhaseVol == 7)
            {
                speed -= 4.1f;
                if (speed < 0.0f)
                {
                    speed = 0.0f;
                }
                EnginePower = 0.0f;

                if (speed > 0.0f)
                {
                    transform.position += transform.forward * Time.deltaTime * speed * speedRatio;
                }
                else
                {
                    posXfixe = transform.position.x;
                    posYfixe = transform.position.y;
                    posZfixe = transform.position.z;
                    rotXfixe = transform.rotation.eulerAngles.x;
                    rotYfixe = transform.rotation.eulerAngles.y;
                    rotZfixe = transform.rotation.eulerAngles.z;
                    PhaseVol = 9;
                }
            }

            // Catapult launch: once CatapulteGO is set, speed grows by 10 per frame. The phase
            // stays 8 until the plane touches a CatapulteVOL trigger.
            if (PhaseVol == 8 && CatapulteGO)
            {
                speed += 10;
            }

            // Stopped on the carrier. This is like phase 5 but with pitch forced to 0.
            if (PhaseVol == 9)
            {
                inclinaisonFlap = 0.0f;
                transform.position = new Vector3(posXfixe, posYfixe, posZfixe);
                transform.rotation = Quaternion.Euler(0, rotYfixe, rotZfixe);
            }

            if (fuel > -10000.0f)
            {
                // Touch steering input: the left sphere adds 4 and the right sphere subtracts 4,
                // so holding both gives 0.
                AccelerationX = 0.0f;
                if (SphereGaucheControle.spheregaucheDown)
                {
                    AccelerationX += 4.0f;
                }
                if (SphereDroiteControle.spheredroiteDown)
                {
                    AccelerationX -= 4.0f;
                }

                // Runway takeoff. Tilt may only raise the nose, and only from speed 200. With
                // calibration 0, the rate -3z - 2.5 is negative only for acceleration z above
                // -5/6.
                if (PhaseVol == 1)
                {                    
                    // For example, acceleration z = -0.7 gives -3(-0.7) - 2.5 = -0.4 degrees per
                    // frame nose-up. z = -0.9 gives +0.2, which is ignored here.
                    if (-3 * (Input.acceleration.z - calibration) - 2.5f - calibration < 0.0f && speed >= 200)
                    {
                        transform.Rotate(-3 * (Input.acceleration.z - calibration) - 2.5f - calibration, 0.0f, 0.0f);
                    }
                }

                if (PhaseVol == 2)
                {
                    // Fast flight in touch mode: tilt sets the pitch rate and the spheres roll the
                    // plane by 4 degrees per frame.
                    if (speed >= 200.0f && MouvementControl == 1)
                    {
                        transform.Rotate(-3 * (Input.acceleration.z - calibration) - 2.5f - calibration, 0.0f, AccelerationX);
                    }
                    else if (speed < 200.0f)
                    {
                        // Slow flight in touch mode. A sphere press builds virageVelratro by 1 per
                        // frame, up to ±45, and yaws the plane in proportion to it.
                        if ( MouvementControl == 1 && speed < 200.0f)
                        {
                            if (AccelerationX != 0.0f)
                            {
                                ModifvirageVelratro = true;
                                if (AccelerationX < 0.0f && virageVelratro > -45.0f)
                                {
                                    virageVelratro -= 1.0f;
                                }
                                if (AccelerationX > 0.0f && virageVelratro < 45.0f)
                                {
                                    virageVelratro += 1.0f;
                                }
                                // The yaw rate grows with the bank. At virageVelratro 45 and
                                // AccelerationX 4, it is -4 × 45 / 96 = -1.875 degrees per frame.
                                transform.Rotate(0, -AccelerationX * Mathf.Abs(virageVelratro) / 96.0f, 0);
                            }

                            // Pitch is applied only if the resulting angle stays within 45 degrees
                            // of level. Euler x wraps at 360, so the second range covers the
                            // nose-up side from 315 upward.
                            tmp_angleX = transform.rotation.eulerAngles.x - 3 * (Input.acceleration.z - calibration) - 2.5f - calibration;
                            if (tmp_angleX >= -45.0f && tmp_angleX <= 45.0f)
                            {
                                transform.Rotate(-3 * (Input.acceleration.z - calibration) - 2.5f - calibration, 0.0f, 0.0f);
                            }
                            else if (tmp_angleX >= 315.0f && tmp_angleX <= 472.5f)
                            {
                                transform.Rotate(-3 * (Input.acceleration.z - calibration) - 2.5f - calibration, 0.0f, 0.0f);
                            }
                        }
                        // Slow flight in tilt mode. Sideways tilt drives both the bank value and a
                        // gentle yaw.
                        if (MouvementControl == 2 && speed < 200.0f)
                        {
                            ModifvirageVelratro = true;
                            // virageVelratro_1 to virageVelratro_10 form a 10-frame history shifted by
                            // one each frame. Their average smooths the bank, so a sudden tilt
                            // takes 10 frames to fully show.
                            virageVelratro_10 = virageVelratro_9;
                            virageVelratro_9 = virageVelratro_8;
                            virageVelratro_8 = virageVelratro_7;
                            virageVelratro_7 = virageVelratro_6;
                            virageVelratro_6 = virageVelratro_5;
                            virageVelratro_5 = virageVelratro_4;
                            virageVelratro_4 = virageVelratro_3;
                            virageVelratro_3 = virageVelratro_2;
                            virageVelratro_2 = virageVelratro_1;
                            // Sideways tilt is scaled by -130 and clamped to ±45 here. For
                            // example, acceleration x = 0.5 gives -65, which is clamped to -45.
                            virageVelratro_1 = -130.0f * Input.acceleration.x;
                            if (virageVelratro_1 < -45.0f)
                            {
                                virageVelratro_1 = -45.0f;
                            }
                            if (virageVelratro_1 > 45.0f)
                            {
                                virageVelratro_1 = 45.0f;
                            }
                            virageVelratro = (virageVelratro_1 + virageVelratro_2 + virageVelratro_3 + virageVelratro_4 + virageVelratro_5 + virageVelratro_6 + virageVelratro_7 + virageVelratro_8 + virageVelratro_9 + virageVelratro_10) / 10.0f;

                            tmp_angleX = transform.rotation.eulerAngles.x - 3 * (Input.acceleration.z - calibration) - 2.5f - calibration;
                            if (tmp_angleX >= -45.0f && tmp_angleX <= 45.0f)
                            {
                                // Yaw is 2 × acceleration x degrees per frame, applied together
                                // with the pitch and under the same 45-degree window.
                                transform.Rotate(-3 * (Input.acceleration.z - calibration) - 2.5f - calibration, 2 * Input.acceleration.x, 0.0f);
                            }
                            else if (tmp_angleX >= 315.0f && tmp_angleX <= 472.5f)
                            {
                                transform.Rotate(-3 * (Input.acceleration.z - calibration) - 2.5f - calibration, 2 * Input.acceleration.x, 0.0f);
                            }
                        }
                    }
                    else
                    {
                        // Fast flight in tilt mode. It uses the same 10-frame smoothing with a ±90
                        // clamp, so 0.5 tilt gives -65 unclamped. Yaw is doubled to 4 ×
                        // acceleration x, and the pitch window widens to 85 degrees.
                        ModifvirageVelratro = true;
                        virageVelratro_10 = virageVelratro_9;
                        virageVelratro_9 = virageVelratro_8;
                        virageVelratro_8 = virageVelratro_7;
                        virageVelratro_7 = virageVelratro_6;
                        virageVelratro_6 = virageVelratro_5;
                        virageVelratro_5 = virageVelratro_4;
                        virageVelratro_4 = virageVelratro_3;
                        virageVelratro_3 = virageVelratro_2;
                        virageVelratro_2 = virageVelratro_1;
                        virageVelratro_1 = -130.0f * Input.acceleration.x;
                        if (virageVelratro_1 < -90.0f)
                        {
                            virageVelratro_1 = -90.0f;
                        }
                        if (virageVelratro_1 > 90.0f)
                        {
                            virageVelratro_1 = 90.0f;
                        }
                        virageVelratro = (virageVelratro_1 + virageVelratro_2 + virageVelratro_3 + virageVelratro_4 + virageVelratro_5 + virageVelratro_6 + virageVelratro_7 + virageVelratro_8 + virageVelratro_9 + virageVelratro_10) / 10.0f;

                        tmp_angleX = transform.rotation.eulerAngles.x - 3 * (Input.acceleration.z - calibration) - 2.5f - calibration;
                        if (tmp_angleX >= -85.0f && tmp_angleX <= 85.0f)
                        {
                            transform.Rotate(-3 * (Input.acceleration.z - calibration) - 2.5f - calibration, 4 * Input.acceleration.x, 0.0f);
                        }
                        else if (tmp_angleX >= 275.0f && tmp_angleX <= 445.0f)
                        {
                            transform.Rotate(-3 * (Input.acceleration.z - calibration) - 2.5f - calibration, 4 * Input.acceleration.x, 0.0f);
                        }

                        // A turn sample past ±20 degrees marks virage20deg. This lets the world
                        // shift at 4500 units out, even while a forced shift has raised the
                        // threshold higher.
                        if (virageVelratro_1 > 20.0f)
                        {
                            virage20deg = true;
                        }
                        if (virageVelratro_1 < -20.0f)
                        {
                            virage20deg = true;
                        }
                    }
                }

                // The mission 31 chain waits for a right turn, then a left one: the right sphere
                // or a tilt to the right turns right, the left sphere or a tilt to the left left.
                if (PhaseVol == 2)
                {
                    if ((MouvementControl == 1 && AccelerationX < 0.0f) || (MouvementControl == 2 && Input.acceleration.x > 0.0f))
                    {
                        VirageaDroite31 = true;
                    }
                    if ((MouvementControl == 1 && AccelerationX > 0.0f) || (MouvementControl == 2 && Input.acceleration.x < 0.0f))
                    {
                        VirageaGauche31 = true;
                    }
                }

                // Ground steering in touch mode, on the takeoff run or landing roll: the spheres
                // yaw the plane by 0.2 degrees per frame once it moves faster than 1.
                if (PhaseVol == 1 || PhaseVol == 4)
                {
                    if (MouvementControl == 1 && speed > 1)
                    {
                        transform.Rotate(0, -0.05f * AccelerationX, 0);
                    }
                }

                // Ground steering in tilt mode: the yaw rate equals the sideways acceleration, in
                // degrees per frame.
                if (PhaseVol == 1 || PhaseVol == 4)
                {
                    if (MouvementControl == 2 && speed > 1)
                    {
                        transform.Rotate(0, Input.acceleration.x, 0);
                    }
                }
            }

            // In tilt mode roll is zeroed every frame, so the bank exists only in virageVelratro,
            // not in the plane's rotation.
            if (MouvementControl == 2)
            {
                transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, 0.0f);
            }

            // Heading and altitude come from GOvirtuel, floored to whole numbers, so altitude is
            // in unscaled units, not the compressed visible height.
            navigation = Mathf.FloorToInt(GOvirtuel.transform.eulerAngles.y);
            altitude = Mathf.FloorToInt(GOvirtuel.transform.position.y);
            Maj_altitudeDelta();

            verti = Input.GetAxis("Vertical");
            // Without fresh steering this frame, the bank returns toward 0 by 2 per frame. The
            // ±0.1 band stops it from jittering around 0.
            if (!ModifvirageVelratro)
            {
                if (virageVelratro > 0.1f)
                {
                    virageVelratro -= 2.0f;
                }
                if (virageVelratro < -0.1f)
                {
                    virageVelratro += 2.0f;
                }
            }

            /*
             * PhaseVol
             * 1: DecollageRampe
             * 2: EnVol
             * 4: AtterissageRampe
             * 5: SurLeSol
             * 7: Appontage
             * 8: CatapultageGO
             * 9: SurPorteAvion
             */

            if (altitude < 0)
            {
                // Going below height 0 counts as a ground crash. Cause 1 is the same code the
                // Terrain collision uses.
                Crash = true;
                debriefCauseEchec = 1;
            }
            // These copies feed the next frame's floating-origin check. In flight posY is the
            // compressed height, matching the visible plane.
            posX = transform.position.x;
            if (PhaseVol == 2)
            {
                posY = SkyY;
            }
            else
            {
                posY = transform.position.y;
            }
            posZ = transform.position.z;
            rotX = transform.rotation.eulerAngles.x;
            rotZ = transform.rotation.eulerAngles.z;

            // Once stopped on the runway (5) or deck (9), the mission ends in that same frame.
            // Status is 2 when no enemy aircraft or ground targets remain, and 1 otherwise.
            if (PhaseVol == 5 || PhaseVol == 9)
            {
                if (NbavionsEnnemis_Fin + NbCiblesSol_Fin == 0)
                {
                    StatutMission = 2;
                }
                if (NbavionsEnnemis_Fin + NbCiblesSol_Fin > 0)
                {
                    StatutMission = 1;
                }
                // These run after the status is set so their results take effect last.
                // Test_Mission31 turns an unfinished mission 31 into status 1, and the others only
                // update their objective flags.
                Test_Mission31();
                Test_Mission32();
                Test_Mission33();
                Test_Mission34();
                InroductionScript.EcranAffiche = 99;
                Paused = true;
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("MenuGeneral");
            }


            // The light is removed when speed rises past 200 and recreated when it falls back to
            // 200 or below. Comparing with speedLast makes this happen once per crossing.
            if (eclairage)
            {
                if (speed > 200.0f && speedLast <= 200.0f)
                {
                    Phare_Detroy();
                }
                else if (speed <= 200.0f && speedLast > 200.0f)
                {
                    Phare_Create();
                }
            }

            // Run every frame after movement, so each check sees this frame's final speed and
            // position.
            TrainAtterissage_Voyants();
            Test_Crash_Avec_Autre_Avion();
            Create_Destroy_Montagnes_ARA_DES_SYR_MON();

            MonSoleilEnvironnement_1();

        }
    }

    /// <summary>
    /// Physics contacts. Touching a runway or the arresting cable starts the ground or deck stop
    /// when speed is exactly 100. Terrain always crashes, and the catapult trigger switches to free
    /// flight.
    /// </summary>
    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "piste")
        {
            // Only a flying plane at exactly speed 100 starts a runway landing. Other speeds are
            // ignored here, so the plane keeps flying or bounces. Speed moves in steps of 2, so it
            // sits at 100 when power is 10 and has settled.
            if (PhaseVol == 2 && speed == 100.0f)
            {
                PhaseVol = 4;
                // inclinaisonFlap is 0 from the last reset. Euler x lies in 0–360 and is read as a
                // signed pitch (above 180 is nose-up), so only a nose-down touchdown makes the sum
                // positive and counts as a runway crash, cause 2.
                inclinaisonFlap += transform.rotation.eulerAngles.x > 180.0f ? transform.rotation.eulerAngles.x - 360.0f : transform.rotation.eulerAngles.x;
                if (inclinaisonFlap > 0.0f)
                {
                    Crash = true;
                    debriefCauseEchec = 2;
                }
                // Pitch and roll are cleared so the landing roll moves level along the runway
                // heading.
                transform.rotation = Quaternion.Euler(0.0f, transform.rotation.eulerAngles.y, 0.0f);
            }
        }
        
        if (col.gameObject.tag == "Terrain")
        {
            Crash = true;
            debriefCauseEchec = 1;
        }

        // The deck cable uses the same exact-speed-100 and pitch rule as the runway, in any phase,
        // with crash cause 3.
        if (col.gameObject.tag == "PorteAvionCable")
        {
            if (speed == 100.0f)
            {
                PhaseVol = 7;
                inclinaisonFlap += transform.rotation.eulerAngles.x > 180.0f ? transform.rotation.eulerAngles.x - 360.0f : transform.rotation.eulerAngles.x;
                if (inclinaisonFlap > 0.0f)
                {
                    Crash = true;
                    debriefCauseEchec = 3;
                }
                transform.rotation = Quaternion.Euler(0.0f, transform.rotation.eulerAngles.y, 0.0f);
            }
        }

        // Leaving the catapult trigger ends phase 8. From here the shared block steers speed
        // toward EnginePower * 10.
        if (col.gameObject.tag == "CatapulteVOL")
        {
            PhaseVol = 2;
        }
    }

    /// <summary>
    /// Height trend over the last 10 frames: the newer five minus the older five, divided by 5 and
    /// floored. A steady climb of 2 per frame, 100 down to 82, gives (480 − 430) / 5 = 10. A
    /// stopped plane always reads 0.
    /// </summary>
    private void Maj_altitudeDelta()
    {
        alt_10 = alt_9;
        alt_9 = alt_8;
        alt_8 = alt_7;
        alt_7 = alt_6;
        alt_6 = alt_5;
        alt_5 = alt_4;
        alt_4 = alt_3;
        alt_3 = alt_2;
        alt_2 = alt_1;
        alt_1 = altitude;
        if (speed > 0.0f)
        {
            altitudeDelta = Mathf.FloorToInt((alt_1 + alt_2 + alt_3 + alt_4 + alt_5 - (alt_6 + alt_7 + alt_8 + alt_9 + alt_10)) / 5.0f);
        }
        else
        {
            altitudeDelta = 0.0f;
        }
    }

    /// <summary>
    /// Removes the plane's light by its fixed name. Nothing happens if it is already gone.
    /// </summary>
    private void Phare_Detroy()
    {
        GameObject GoPhare = GameObject.Find("GoPhareVelraTro");
        if (GoPhare != null)
        {
            Destroy(GoPhare);
        }
    }

    /// <summary>
    /// Spawns the light prefab and names it GoPhareVelraTro so Phare_Detroy can find it. Each call
    /// creates another instance, so Update calls it only when speed crosses down through 200.
    /// </summary>
    private void Phare_Create()
    {
        GameObject GO = Instantiate<GameObject>(phare);
        // Parented under velratro_miroir_texture2 with a zeroed local pose, so the light follows
        // that object.
        GO.transform.parent = GameObject.Find("velratro_miroir_texture2").transform;
        GO.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
        GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        GO.name = "GoPhareVelraTro";
    }

    /// <summary>
    /// Swaps the engine indicator texture to the one for the current power level. Only exact
    /// multiples of 10 from 0 to 100 match, and other values leave the texture unchanged.
    /// </summary>
    private void EnginePowerTexture()
    {
        // sharedMaterial is edited, so every renderer using that material shows the new texture
        // too.
        rendMyEngineGauche = MyEngineGauche.GetComponent<Renderer>();

        // Power 0 shows the same texture as power 10.
        if (EnginePower == 0.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine10") as Texture;
        }
        else if (EnginePower == 10.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine10") as Texture;
        }
        else if (EnginePower == 20.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine20") as Texture;
        }
        else if (EnginePower == 30.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine30") as Texture;
        }
        else if (EnginePower == 40.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine40") as Texture;
        }
        else if (EnginePower == 50.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine50") as Texture;
        }
        else if (EnginePower == 60.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine60") as Texture;
        }
        else if (EnginePower == 70.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine70") as Texture;
        }
        else if (EnginePower == 80.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine80") as Texture;
        }
        else if (EnginePower == 90.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine90") as Texture;
        }
        else if (EnginePower == 100.0f)
        {
            rendMyEngineGauche.sharedMaterial.mainTexture = Resources.Load("Engine100") as Texture;
        }

        // Frees the texture that was just replaced.
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Updates the weapon indicator when the radar mode or a missile count changes. Mode 1 shows no
    /// count and the plain texture. Modes 2 and 3 show the air or ground missile count with a
    /// texture for 2 or more, for 1, or for none.
    /// </summary>
    private void AvionFireTexture()
    {
        // The Last values are updated first, so this runs once per change rather than every frame.
        if (Base1.RadarPosition != Base1.RadarPositionLast || NbMissileAir != NbMissileAirLast || NbMissileSol != NbMissileSolLast)
        {
            Base1.RadarPositionLast = Base1.RadarPosition;
            NbMissileAirLast = NbMissileAir;
            NbMissileSolLast = NbMissileSol;

            GameObject GoMissile_Count = GameObject.Find("Nb_Missile_Text");
            TextMesh GoMissile_Count_TextMesh = GoMissile_Count.GetComponent<TextMesh>();

            rendMyAvionFire = MyAvionFire.GetComponent<Renderer>();
            if (Base1.RadarPosition == 1)
            {
                GoMissile_Count_TextMesh.text = string.Empty;
                rendMyAvionFire.sharedMaterial.mainTexture = Resources.Load("AvionFire") as Texture;
                Resources.UnloadUnusedAssets();
            }
            else if (Base1.RadarPosition == 2)
            {
                GoMissile_Count_TextMesh.text = string.Empty + NbMissileAir;
                if (NbMissileAir >= 2)
                {
                    rendMyAvionFire.sharedMaterial.mainTexture = Resources.Load("AvionFire_2air") as Texture;
                }
                else if (NbMissileAir == 1)
                {
                    rendMyAvionFire.sharedMaterial.mainTexture = Resources.Load("AvionFire_1air") as Texture;
                }
                else
                {
                    rendMyAvionFire.sharedMaterial.mainTexture = Resources.Load("AvionFire") as Texture;
                }
                Resources.UnloadUnusedAssets();
            }
            else if (Base1.RadarPosition == 3)
            {
                GoMissile_Count_TextMesh.text = string.Empty + NbMissileSol;
                if (NbMissileSol >= 2)
                {
                    rendMyAvionFire.sharedMaterial.mainTexture = Resources.Load("AvionFire_2sol") as Texture;
                }
                else if (NbMissileSol == 1)
                {
                    rendMyAvionFire.sharedMaterial.mainTexture = Resources.Load("AvionFire_1sol") as Texture;
                }
                else
                {
                    rendMyAvionFire.sharedMaterial.mainTexture = Resources.Load("AvionFire") as Texture;
                }
                Resources.UnloadUnusedAssets();
            }
        }
    }

    /// <summary>
    /// Swaps the gear indicator between closed (speed 200 or more) and open. It runs on each
    /// crossing of 200 in either direction and on every frame while speed is 0.
    /// </summary>
    private void TrainAtterissage_Voyants()
    {
        if ((speedLast >= 200.0f && speed < 200.0f) || (speedLast < 200.0f && speed >= 200.0f) || speed == 0)
        {
            rendVoyantsTrainAtteri = VoyantsTrainAtteri.GetComponent<Renderer>();

            if (speed >= 200.0f)
            {
                rendVoyantsTrainAtteri.sharedMaterial.mainTexture = Resources.Load("TrainAtterrissageFerme") as Texture;
            }
            else
            {
                rendVoyantsTrainAtteri.sharedMaterial.mainTexture = Resources.Load("TrainAtterrissageOuvert") as Texture;
            }

            Resources.UnloadUnusedAssets();
            // The gear sound plays only for a real crossing, not while stopped.
            if (speed != 0)
            {
                Creation_Son_LandingGear();
            }
        }

    }

    /// <summary>
    /// Mid-air collision check. The plane crashes with cause 4 if any object named Avion0 to Avion9
    /// is within 8 units. Missing names are skipped, so the check covers at most ten aircraft.
    /// </summary>
    private void Test_Crash_Avec_Autre_Avion()
    {
        for (int a = 0; a <= 9; a++)
        {
            GameObject GoAvion = GameObject.Find("Avion" + a);
            if (GoAvion != null)
            {
                Vector3 diago = GoAvion.transform.position - transform.position;
                float dist = diago.magnitude;
                if (dist < 8.0f)
                {
                    Crash = true;
                    debriefCauseEchec = 4;
                }
            }
        }
    }

    /// <summary>
    /// Plays the explosion and debris sounds at the plane's position. Update calls this only on the
    /// first crash frame.
    /// </summary>
    private void Creation_Son_Crash()
    {
        AudioSource Sound_CrashExplosion1 = Instantiate(Sound_CrashExplosion, transform.position, transform.rotation) as AudioSource;
        Sound_CrashExplosion1.name = "SonCrashExplose";
        Sound_CrashExplosion1.Play();
        AudioSource Sound_CrashDebris1 = Instantiate(Sound_CrashDebris, transform.position, transform.rotation) as AudioSource;
        Sound_CrashDebris1.name = "SonCrashDebris";
        Sound_CrashDebris1.Play();

    }

    /// <summary>
    /// Plays the landing gear sound and removes the one still playing, so the sounds never overlap.
    /// It is silent for the first 5 frames, so the start-of-mission refresh makes no noise.
    /// </summary>
    private void Creation_Son_LandingGear()
    {
        if (compteurTemps > 5)
        {
            GameObject GoSonLandinGear = GameObject.Find("SonLandingGear");
            if (GoSonLandinGear != null)
            {
                Destroy(GoSonLandinGear);
            }
            AudioSource Sound_LandingGear1 = Instantiate(Sound_LandingGear, transform.position, transform.rotation) as AudioSource;
            Sound_LandingGear1.name = "SonLandingGear";
            Sound_LandingGear1.Play();
        }
    }

    /// <summary>
    /// Loads terrain tiles near the plane. Each of the four regions is a 44000-unit square split
    /// into four tiles centred at (±7500, ±7500) from the region's centre. A tile exists while the
    /// plane is within 8900 of its centre on both axes. Regions are checked in order, and the first
    /// one containing the plane is handled alone.
    /// </summary>
    private void Create_Destroy_Montagnes_ARA_DES_SYR_MON()
    {
        // Each flag is cleared only when its region is examined. While ARA matches, proche_DES,
        // proche_SYR and proche_MON keep their last values.
        proche_ARA = false;
        GameObject Go_Ameriquenord_bmp_ARA = GameObject.Find("Go_AmeriqueNord_BMP_ARA");
        if (Go_Ameriquenord_bmp_ARA != null)
        {
            bool Montagne1_ARA = false;
            bool Montagne2_ARA = false;
            bool Montagne3_ARA = false;
            bool Montagne4_ARA = false;

            // The region test is a square, ±22000 on x and z from the region object, not a radius.
            if (transform.position.x > Go_Ameriquenord_bmp_ARA.transform.position.x - 22000.0f)
            {
                if (transform.position.x < Go_Ameriquenord_bmp_ARA.transform.position.x + 22000.0f)
                {
                    if (transform.position.z > Go_Ameriquenord_bmp_ARA.transform.position.z - 22000.0f)
                    {
                        if (transform.position.z < Go_Ameriquenord_bmp_ARA.transform.position.z + 22000.0f)
                        {
                            proche_ARA = true;
                        }
                    }
                }
            }

            // The 8900 half-width exceeds the 7500 offset, so neighbouring tiles overlap by 2800.
            // At region-local (1000, 0), all four tiles are within range and all four load.
            if (proche_ARA)
            {
                if (transform.position.x > Go_Ameriquenord_bmp_ARA.transform.position.x - 7500.0f -8900.0f)
                {
                    if (transform.position.x < Go_Ameriquenord_bmp_ARA.transform.position.x - 7500.0f + 8900.0f)
                    {
                        if (transform.position.z > Go_Ameriquenord_bmp_ARA.transform.position.z + 7500.0f - 8900.0f)
                        {
                            if (transform.position.z < Go_Ameriquenord_bmp_ARA.transform.position.z + 7500.0f + 8900.0f)
                            {
                                Montagne1_ARA = true;
                            }
                        }
                    }
                }

                if (transform.position.x > Go_Ameriquenord_bmp_ARA.transform.position.x + 7500.0f - 8900.0f)
                {
                    if (transform.position.x < Go_Ameriquenord_bmp_ARA.transform.position.x + 7500.0f + 8900.0f)
                    {
                        if (transform.position.z > Go_Ameriquenord_bmp_ARA.transform.position.z + 7500.0f - 8900.0f)
                        {
                            if (transform.position.z < Go_Ameriquenord_bmp_ARA.transform.position.z + 7500.0f + 8900.0f)
                            {
                                Montagne2_ARA = true;
                            }
                        }
                    }
                }

                if (transform.position.x > Go_Ameriquenord_bmp_ARA.transform.position.x + 7500.0f - 8900.0f)
                {
                    if (transform.position.x < Go_Ameriquenord_bmp_ARA.transform.position.x + 7500.0f + 8900.0f)
                    {
                        if (transform.position.z > Go_Ameriquenord_bmp_ARA.transform.position.z - 7500.0f - 8900.0f)
                        {
                            if (transform.position.z < Go_Ameriquenord_bmp_ARA.transform.position.z - 7500.0f + 8900.0f)
                            {
                                Montagne3_ARA = true;
                            }
                        }
                    }
                }

                if (transform.position.x > Go_Ameriquenord_bmp_ARA.transform.position.x - 7500.0f - 8900.0f)
                {
                    if (transform.position.x < Go_Ameriquenord_bmp_ARA.transform.position.x - 7500.0f + 8900.0f)
                    {
                        if (transform.position.z > Go_Ameriquenord_bmp_ARA.transform.position.z - 7500.0f - 8900.0f)
                        {
                            if (transform.position.z < Go_Ameriquenord_bmp_ARA.transform.position.z - 7500.0f + 8900.0f)
                            {
                                Montagne4_ARA = true;
                            }
                        }
                    }
                }
                
                // Tiles are found by name, so a tile is created only if none with that name
                // exists, and destroyed by name when the plane leaves its range. Tiles are only
                // created or removed while the plane is inside the region's square.
                GameObject Go_Montagne_ARA_1 = GameObject.Find("Go_Montagne_ARA1");
                if (Montagne1_ARA)
                {
                    if (Go_Montagne_ARA_1 == null)
                    {
                        GameObject GO = Instantiate<GameObject>(Montagnes_ARA1);
                        // The tile is parented to its region so it follows the world shift applied
                        // in Ilots_positionnement.
                        GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_ARA").transform;
                        GO.transform.localPosition = new Vector3(-7500.0f, 0.0f, 7500.0f);
                        GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                        GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                        GO.name = "Go_Montagne_ARA1";
                    }
                }
                else
                {
                    if (Go_Montagne_ARA_1 != null)
                    {
                        Destroy(Go_Montagne_ARA_1);
                    }
                }

                GameObject Go_Montagne_ARA_2 = GameObject.Find("Go_Montagne_ARA2");
                if (Montagne2_ARA)
                {
                    if (Go_Montagne_ARA_2 == null)
                    {
                        GameObject GO = Instantiate<GameObject>(Montagnes_ARA2);
                        GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_ARA").transform;
                        GO.transform.localPosition = new Vector3(7500.0f, 0.0f, 7500.0f);
                        GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                        GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                        GO.name = "Go_Montagne_ARA2";
                    }
                }
                else
                {
                    if (Go_Montagne_ARA_2 != null)
                    {
                        Destroy(Go_Montagne_ARA_2);
                    }
                }

                GameObject Go_Montagne_ARA_3 = GameObject.Find("Go_Montagne_ARA3");
                if (Montagne3_ARA)
                {
                    if (Go_Montagne_ARA_3 == null)
                    {
                        GameObject GO = Instantiate<GameObject>(Montagnes_ARA3);
                        GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_ARA").transform;
                        GO.transform.localPosition = new Vector3(7500.0f, 0.0f, -7500.0f);
                        GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                        GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                        GO.name = "Go_Montagne_ARA3";
                    }
                }
                else
                {
                    if (Go_Montagne_ARA_3 != null)
                    {
                        Destroy(Go_Montagne_ARA_3);
                    }
                }

                GameObject Go_Montagne_ARA_4 = GameObject.Find("Go_Montagne_ARA4");
                if (Montagne4_ARA)
                {
                    if (Go_Montagne_ARA_4 == null)
                    {
                        GameObject GO = Instantiate<GameObject>(Montagnes_ARA4);
                        GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_ARA").transform;
                        GO.transform.localPosition = new Vector3(-7500.0f, 0.0f, -7500.0f);
                        GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                        GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                        GO.name = "Go_Montagne_ARA4";
                    }
                }
                else
                {
                    if (Go_Montagne_ARA_4 != null)
                    {
                        Destroy(Go_Montagne_ARA_4);
                    }
                }
            }
        }
        // DES is examined only when the plane is not near ARA. The tile rules are the same: 22000
        // for the region, and 8900 around the (±7500, ±7500) tile centres.
        if (!proche_ARA)
        {
            proche_DES = false;
            GameObject Go_Ameriquenord_bmp_DES = GameObject.Find("Go_AmeriqueNord_BMP_DES");
            if (Go_Ameriquenord_bmp_DES != null)
            {
                bool Montagne1_DES = false;
                bool Montagne2_DES = false;
                bool Montagne3_DES = false;
                bool Montagne4_DES = false;

                if (transform.position.x > Go_Ameriquenord_bmp_DES.transform.position.x - 22000.0f)
                {
                    if (transform.position.x < Go_Ameriquenord_bmp_DES.transform.position.x + 22000.0f)
                    {
                        if (transform.position.z > Go_Ameriquenord_bmp_DES.transform.position.z - 22000.0f)
                        {
                            if (transform.position.z < Go_Ameriquenord_bmp_DES.transform.position.z + 22000.0f)
                            {
                                proche_DES = true;
                            }
                        }
                    }
                }
                
                if (proche_DES)
                {
                    if (transform.position.x > Go_Ameriquenord_bmp_DES.transform.position.x - 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_DES.transform.position.x - 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_DES.transform.position.z + 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_DES.transform.position.z + 7500.0f + 8900.0f)
                                {
                                    Montagne1_DES = true;
                                }
                            }
                        }
                    }

                    if (transform.position.x > Go_Ameriquenord_bmp_DES.transform.position.x + 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_DES.transform.position.x + 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_DES.transform.position.z + 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_DES.transform.position.z + 7500.0f + 8900.0f)
                                {
                                    Montagne2_DES = true;
                                }
                            }
                        }
                    }

                    if (transform.position.x > Go_Ameriquenord_bmp_DES.transform.position.x + 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_DES.transform.position.x + 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_DES.transform.position.z - 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_DES.transform.position.z - 7500.0f + 8900.0f)
                                {
                                    Montagne3_DES = true;
                                }
                            }
                        }
                    }

                    if (transform.position.x > Go_Ameriquenord_bmp_DES.transform.position.x - 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_DES.transform.position.x - 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_DES.transform.position.z - 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_DES.transform.position.z - 7500.0f + 8900.0f)
                                {
                                    Montagne4_DES = true;
                                }
                            }
                        }
                    }
                    
                    GameObject Go_Montagne_DES_1 = GameObject.Find("Go_Montagne_DES1");
                    if (Montagne1_DES)
                    {
                        if (Go_Montagne_DES_1 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_DES1);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_DES").transform;
                            GO.transform.localPosition = new Vector3(-7500.0f, 0.0f, 7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_DES1";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_DES_1 != null)
                        {
                            Destroy(Go_Montagne_DES_1);
                        }
                    }

                    GameObject Go_Montagne_DES_2 = GameObject.Find("Go_Montagne_DES2");
                    if (Montagne2_DES)
                    {
                        if (Go_Montagne_DES_2 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_DES2);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_DES").transform;
                            GO.transform.localPosition = new Vector3(7500.0f, 0.0f, 7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_DES2";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_DES_2 != null)
                        {
                            Destroy(Go_Montagne_DES_2);
                        }
                    }

                    GameObject Go_Montagne_DES_3 = GameObject.Find("Go_Montagne_DES3");
                    if (Montagne3_DES)
                    {
                        if (Go_Montagne_DES_3 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_DES3);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_DES").transform;
                            GO.transform.localPosition = new Vector3(7500.0f, 0.0f, -7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_DES3";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_DES_3 != null)
                        {
                            Destroy(Go_Montagne_DES_3);
                        }
                    }

                    GameObject Go_Montagne_DES_4 = GameObject.Find("Go_Montagne_DES4");
                    if (Montagne4_DES)
                    {
                        if (Go_Montagne_DES_4 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_DES4);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_DES").transform;
                            GO.transform.localPosition = new Vector3(-7500.0f, 0.0f, -7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_DES4";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_DES_4 != null)
                        {
                            Destroy(Go_Montagne_DES_4);
                        }
                    }
                }
            }
        }
        
        // SYR is examined only when neither ARA nor DES matched.
        if (!proche_ARA && !proche_DES)
        {
            proche_SYR = false;
            GameObject Go_Ameriquenord_bmp_SYR = GameObject.Find("Go_AmeriqueNord_BMP_SYR");
            if (Go_Ameriquenord_bmp_SYR != null)
            {
                bool Montagne1_SYR = false;
                bool Montagne2_SYR = false;
                bool Montagne3_SYR = false;
                bool Montagne4_SYR = false;

                if (transform.position.x > Go_Ameriquenord_bmp_SYR.transform.position.x - 22000.0f)
                {
                    if (transform.position.x < Go_Ameriquenord_bmp_SYR.transform.position.x + 22000.0f)
                    {
                        if (transform.position.z > Go_Ameriquenord_bmp_SYR.transform.position.z - 22000.0f)
                        {
                            if (transform.position.z < Go_Ameriquenord_bmp_SYR.transform.position.z + 22000.0f)
                            {
                                proche_SYR = true;
                            }
                        }
                    }
                }
                
                if (proche_SYR)
                {
                    if (transform.position.x > Go_Ameriquenord_bmp_SYR.transform.position.x - 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_SYR.transform.position.x - 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_SYR.transform.position.z + 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_SYR.transform.position.z + 7500.0f + 8900.0f)
                                {
                                    proche_SYR = true;
                                    Montagne1_SYR = true;
                                }
                            }
                        }
                    }

                    if (transform.position.x > Go_Ameriquenord_bmp_SYR.transform.position.x + 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_SYR.transform.position.x + 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_SYR.transform.position.z + 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_SYR.transform.position.z + 7500.0f + 8900.0f)
                                {
                                    proche_SYR = true;
                                    Montagne2_SYR = true;
                                }
                            }
                        }
                    }

                    if (transform.position.x > Go_Ameriquenord_bmp_SYR.transform.position.x + 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_SYR.transform.position.x + 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_SYR.transform.position.z - 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_SYR.transform.position.z - 7500.0f + 8900.0f)
                                {
                                    proche_SYR = true;
                                    Montagne3_SYR = true;
                                }
                            }
                        }
                    }

                    if (transform.position.x > Go_Ameriquenord_bmp_SYR.transform.position.x - 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_SYR.transform.position.x - 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_SYR.transform.position.z - 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_SYR.transform.position.z - 7500.0f + 8900.0f)
                                {
                                    proche_SYR = true;
                                    Montagne4_SYR = true;
                                }
                            }
                        }
                    }
                    
                    GameObject Go_Montagne_SYR_1 = GameObject.Find("Go_Montagne_SYR1");
                    if (Montagne1_SYR)
                    {
                        if (Go_Montagne_SYR_1 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_SYR1);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_SYR").transform;
                            GO.transform.localPosition = new Vector3(-7500.0f, 0.0f, 7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_SYR1";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_SYR_1 != null)
                        {
                            Destroy(Go_Montagne_SYR_1);
                        }
                    }

                    GameObject Go_Montagne_SYR_2 = GameObject.Find("Go_Montagne_SYR2");
                    if (Montagne2_SYR)
                    {
                        if (Go_Montagne_SYR_2 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_SYR2);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_SYR").transform;
                            GO.transform.localPosition = new Vector3(7500.0f, 0.0f, 7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_SYR2";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_SYR_2 != null)
                        {
                            Destroy(Go_Montagne_SYR_2);
                        }
                    }

                    GameObject Go_Montagne_SYR_3 = GameObject.Find("Go_Montagne_SYR3");
                    if (Montagne3_SYR)
                    {
                        if (Go_Montagne_SYR_3 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_SYR3);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_SYR").transform;
                            GO.transform.localPosition = new Vector3(7500.0f, 0.0f, -7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_SYR3";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_SYR_3 != null)
                        {
                            Destroy(Go_Montagne_SYR_3);
                        }
                    }

                    GameObject Go_Montagne_SYR_4 = GameObject.Find("Go_Montagne_SYR4");
                    if (Montagne4_SYR)
                    {
                        if (Go_Montagne_SYR_4 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_SYR4);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_SYR").transform;
                            GO.transform.localPosition = new Vector3(-7500.0f, 0.0f, -7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_SYR4";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_SYR_4 != null)
                        {
                            Destroy(Go_Montagne_SYR_4);
                        }
                    }
                }
            }
        }
        
        // MON is the last region, examined only when none of the other three matched.
        if (!proche_ARA && !proche_DES && !proche_SYR)
        {
            proche_MON = false;
            GameObject Go_Ameriquenord_bmp_MON = GameObject.Find("Go_AmeriqueNord_BMP_MON");
            if (Go_Ameriquenord_bmp_MON != null)
            {
                bool Montagne1_MON = false;
                bool Montagne2_MON = false;
                bool Montagne3_MON = false;
                bool Montagne4_MON = false;

                if (transform.position.x > Go_Ameriquenord_bmp_MON.transform.position.x - 22000.0f)
                {
                    if (transform.position.x < Go_Ameriquenord_bmp_MON.transform.position.x + 22000.0f)
                    {
                        if (transform.position.z > Go_Ameriquenord_bmp_MON.transform.position.z - 22000.0f)
                        {
                            if (transform.position.z < Go_Ameriquenord_bmp_MON.transform.position.z + 22000.0f)
                            {
                                proche_MON = true;
                            }
                        }
                    }
                }

                if (proche_MON)
                {
                    if (transform.position.x > Go_Ameriquenord_bmp_MON.transform.position.x - 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_MON.transform.position.x - 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_MON.transform.position.z + 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_MON.transform.position.z + 7500.0f + 8900.0f)
                                {
                                    proche_MON = true;
                                    Montagne1_MON = true;
                                }
                            }
                        }
                    }

                    if (transform.position.x > Go_Ameriquenord_bmp_MON.transform.position.x + 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_MON.transform.position.x + 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_MON.transform.position.z + 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_MON.transform.position.z + 7500.0f + 8900.0f)
                                {
                                    proche_MON = true;
                                    Montagne2_MON = true;
                                }
                            }
                        }
                    }

                    if (transform.position.x > Go_Ameriquenord_bmp_MON.transform.position.x + 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_MON.transform.position.x + 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_MON.transform.position.z - 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_MON.transform.position.z - 7500.0f + 8900.0f)
                                {
                                    proche_MON = true;
                                    Montagne3_MON = true;
                                }
                            }
                        }
                    }

                    if (transform.position.x > Go_Ameriquenord_bmp_MON.transform.position.x - 7500.0f - 8900.0f)
                    {
                        if (transform.position.x < Go_Ameriquenord_bmp_MON.transform.position.x - 7500.0f + 8900.0f)
                        {
                            if (transform.position.z > Go_Ameriquenord_bmp_MON.transform.position.z - 7500.0f - 8900.0f)
                            {
                                if (transform.position.z < Go_Ameriquenord_bmp_MON.transform.position.z - 7500.0f + 8900.0f)
                                {
                                    proche_MON = true;
                                    Montagne4_MON = true;
                                }
                            }
                        }
                    }

                    GameObject Go_Montagne_MON_1 = GameObject.Find("Go_Montagne_MON1");
                    if (Montagne1_MON)
                    {
                        if (Go_Montagne_MON_1 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_MON1);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_MON").transform;
                            GO.transform.localPosition = new Vector3(-7500.0f, 0.0f, 7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_MON1";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_MON_1 != null)
                        {
                            Destroy(Go_Montagne_MON_1);
                        }
                    }

                    GameObject Go_Montagne_MON_2 = GameObject.Find("Go_Montagne_MON2");
                    if (Montagne2_MON)
                    {
                        if (Go_Montagne_MON_2 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_MON2);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_MON").transform;
                            GO.transform.localPosition = new Vector3(7500.0f, 0.0f, 7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_MON2";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_MON_2 != null)
                        {
                            Destroy(Go_Montagne_MON_2);
                        }
                    }

                    GameObject Go_Montagne_MON_3 = GameObject.Find("Go_Montagne_MON3");
                    if (Montagne3_MON)
                    {
                        if (Go_Montagne_MON_3 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_MON3);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_MON").transform;
                            GO.transform.localPosition = new Vector3(7500.0f, 0.0f, -7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_MON3";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_MON_3 != null)
                        {
                            Destroy(Go_Montagne_MON_3);
                        }
                    }

                    GameObject Go_Montagne_MON_4 = GameObject.Find("Go_Montagne_MON4");
                    if (Montagne4_MON)
                    {
                        if (Go_Montagne_MON_4 == null)
                        {
                            GameObject GO = Instantiate<GameObject>(Montagnes_MON4);
                            GO.transform.parent = GameObject.Find("Go_AmeriqueNord_BMP_MON").transform;
                            GO.transform.localPosition = new Vector3(-7500.0f, 0.0f, -7500.0f);
                            GO.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
                            GO.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                            GO.name = "Go_Montagne_MON4";
                        }
                    }
                    else
                    {
                        if (Go_Montagne_MON_4 != null)
                        {
                            Destroy(Go_Montagne_MON_4);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// An unfinished mission 31 (its flag never set by the radio chain) is reported as status 1
    /// when the plane stops.
    /// </summary>
    private void Test_Mission31()
    {
        if (mission == 31 && !Mission31)
        {
            StatutMission = 1;
        }
    }

    /// <summary>
    /// Mission 32's objective is met by stopping within 1000 units of base 1, measured on x/z only.
    /// </summary>
    private void Test_Mission32()
    {
        if (mission == 32 && !Mission32)
        {
            float dist_carre = (Mybase1.transform.position.x - transform.position.x) * (Mybase1.transform.position.x - transform.position.x) + (Mybase1.transform.position.z - transform.position.z) * (Mybase1.transform.position.z - transform.position.z);
            // A distance of exactly 0 is excluded by this test and does not count.
            if (dist_carre > 0.0f)
            {
                float dist = Mathf.Sqrt(dist_carre);
                if (dist < 1000.0f)
                {
                    Mission32 = true;
                }
            }
        }
    }

    /// <summary>
    /// Mission 33's objective is met by stopping within 1000 units of the carrier on x/z.
    /// </summary>
    private void Test_Mission33()
    {
        if (mission == 33 && !Mission33)
        {
            float dist_carre = (Myessex1.transform.position.x - transform.position.x) * (Myessex1.transform.position.x - transform.position.x) + (Myessex1.transform.position.z - transform.position.z) * (Myessex1.transform.position.z - transform.position.z);
            if (dist_carre > 0.0f)
            {
                float dist = Mathf.Sqrt(dist_carre);
                if (dist < 1000.0f)
                {
                    Mission33 = true;
                }
            }
        }
    }

    /// <summary>
    /// Mission 34 uses the same carrier test as mission 33.
    /// </summary>
    private void Test_Mission34()
    {
        if (mission == 34 && !Mission34)
        {
            float dist_carre = (Myessex1.transform.position.x - transform.position.x) * (Myessex1.transform.position.x - transform.position.x) + (Myessex1.transform.position.z - transform.position.z) * (Myessex1.transform.position.z - transform.position.z);
            if (dist_carre > 0.0f)
            {
                float dist = Mathf.Sqrt(dist_carre);
                if (dist < 1000.0f)
                {
                    Mission34 = true;
                }
            }
        }
    }

    /// <summary>
    /// Mission 35's objective is met by coming within 150 units of Go_sauvetage on x/z. It is
    /// called from the mission 35 radio chain each frame, not at landing, and nothing happens while
    /// that object is missing.
    /// </summary>
    private void Test_Mission35()
    {
        if (mission == 35 && !Mission35)
        {
            GameObject Go_sauvetage = GameObject.Find("Go_sauvetage");
            if (Go_sauvetage != null)
            {
                float dist_carre = (Go_sauvetage.transform.position.x - transform.position.x) * (Go_sauvetage.transform.position.x - transform.position.x) + (Go_sauvetage.transform.position.z - transform.position.z) * (Go_sauvetage.transform.position.z - transform.position.z);
                if (dist_carre > 0.0f)
                {
                    float dist = Mathf.Sqrt(dist_carre);
                    if (dist < 150.0f)
                    {
                        Mission35 = true;
                    }
                }
            }
        }

    }

    /// <summary>
    /// In environment 1 the sun object follows the plane, 1500 units up and 1500 ahead on +z.
    /// </summary>
    private void MonSoleilEnvironnement_1()
    {
        if (environnement == 1)
        {
            MonSoleil.transform.position = new Vector3(transform.position.x, 1500.0f, transform.position.z + 1500.0f);
        }
    }

    /// <summary>
    /// Starts a radio voice clip unless one with the same number is still present. The instance is
    /// named GoContactRadio plus the number so Contact_Radio_Existe can find it.
    /// </summary>
    private void Jouer_Contact_Radio(int NoContactRadio)
    {
        GameObject GoContactRadio = GameObject.Find("GoContactRadio" + NoContactRadio);
        if (GoContactRadio == null)
        {
            // Numbers without a clip here, such as 108, leave this null and nothing plays.
            AudioSource CheckingMessage = null;

            if (NoContactRadio == 99)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio99);
            }
            if (NoContactRadio == 100)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio100);
            }
            if (NoContactRadio == 101)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio101);
            }
            if (NoContactRadio == 102)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio102);
            }
            if (NoContactRadio == 103)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio103);
            }
            if (NoContactRadio == 104)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio104);
            }
            if (NoContactRadio == 105)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio105);
            }
            if (NoContactRadio == 106)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio106);
            }
            if (NoContactRadio == 107)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio107);
            }
            if (NoContactRadio == 110)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio110);
            }
            if (NoContactRadio == 111)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio111);
            }
            if (NoContactRadio == 112)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio112);
            }
            if (NoContactRadio == 115)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio115);
            }
            if (NoContactRadio == 116)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio116);
            }
            if (NoContactRadio == 117)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio117);
            }
            if (NoContactRadio == 118)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio118);
            }
            if (NoContactRadio == 119)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio119);
            }
            if (NoContactRadio == 120)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio120);
            }
            if (NoContactRadio == 121)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio121);
            }
            if (NoContactRadio == 122)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio122);
            }
            if (NoContactRadio == 123)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio123);
            }
            if (NoContactRadio == 124)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio124);
            }
            if (NoContactRadio == 125)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio125);
            }
            if (NoContactRadio == 126)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio126);
            }
            if (NoContactRadio == 127)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio127);
            }
            if (NoContactRadio == 128)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio128);
            }
            if (NoContactRadio == 129)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio129);
            }
            if (NoContactRadio == 130)
            {
                CheckingMessage = Instantiate<AudioSource>(Sound_Radio130);
            }
            
            // The name is set before playing so the next frame's existence check can already see
            // this clip.
            if (CheckingMessage != null)
            {
                CheckingMessage.name = "GoContactRadio" + NoContactRadio;
                CheckingMessage.Play();
            }
        }
    }

    /// <summary>
    /// Reports whether the clip for a message number is still present. While it is, compteurRadio
    /// is reset, so the 10-frame gap before the next message starts only after the clip is gone.
    /// </summary>
    private bool Contact_Radio_Existe(int NoContactRadio)
    {
        GameObject GoContactRadio = GameObject.Find("GoContactRadio" + NoContactRadio);
        if (GoContactRadio == null)
        {
            return false;
        }
        compteurRadio = 0;
        return true;
    }

    /// <summary>
    /// Shows a message: lowers the panel to its visible height and loads the text for that number.
    /// Resetting compteurRadio restarts the typing effect from the first character.
    /// </summary>
    private void Affiche_Contact_Radio(int NoComment)
    {
        MyContactRadio.transform.localPosition = new Vector3(MyContactRadio.transform.localPosition.x, 3.2f, MyContactRadio.transform.localPosition.z);
        RadioLigne1 = InroductionScript.Radio_Texte(NoComment);
        compteurRadio = 0.0f;
    }

    /// <summary>
    /// Hides the panel and clears both the stored and the displayed text. Clearing RadioLigne1
    /// stops Affichage_Contact_Radio.
    /// </summary>
    private void Cache_Contact_Radio()
    {
        RadioLigne1 = string.Empty;
        MyContactRadio.transform.localPosition = new Vector3(MyContactRadio.transform.localPosition.x, 5.0f, MyContactRadio.transform.localPosition.z);
        RadioTexteScript.MonAffichageRadio.text = string.Empty;
    }

    /// <summary>
    /// Typewriter display. It shows 1 + compteurRadio characters, and compteurRadio rises by 1 each
    /// frame. Nothing is drawn while there is no text or no text mesh.
    /// </summary>
    private void Affichage_Contact_Radio()
    {
        if (RadioLigne1 != string.Empty && RadioTexteScript.MonAffichageRadio != null)
        {
            int LongueurRadioLigne1 = RadioLigne1.Length;
            // For a 40-character line, the first frame after Affiche_Contact_Radio shows 1
            // character and the full line appears 39 frames later.
            int NbCharAffiche = 1 + Mathf.RoundToInt(compteurRadio / 1.0f);
            if (NbCharAffiche <= LongueurRadioLigne1)
            {
                RadioTexteScript.MonAffichageRadio.text = RadioLigne1.Substring(0, NbCharAffiche);
                // The count equals the length on exactly one frame, so the 5-second display
                // deadline is set once per message.
                if (NbCharAffiche == LongueurRadioLigne1)
                {
                    TempsAttenteRadio = Time.time + 5.0f;
                }
            }
        }
    }

    /// <summary>
    /// Per-mission radio scripts. Each step plays and shows the next message once the previous one
    /// has been fully shown, its 5-second wait has passed, its flag in MessageRadioEnvoye is set,
    /// more than 10 frames have passed and its clip is gone. Some steps also wait for a flight
    /// condition.
    /// </summary>
    private void Gestion_contacts_Radio()
    {
        // Counts frames. This drives both the typing speed and the 10-frame gap between messages.
        compteurRadio += 1.0f;
        
        // Mission 31 chain: 99, 100, then 101, then a right turn, then 102, then a left turn, then
        // 103, which unlocks power. At full power comes 104, on radar mode 1 comes 105, on ILS 5
        // comes 106, and after a low pass comes 107. After 107, the mission is marked complete and
        // the menu loads.
        if (mission == 31)
        {
            // Every mission's first message starts on frame 5, the same frame as the first engine
            // sound.
            if (compteurTemps == 5)
            {
                NoContactRadio = 99;
                Jouer_Contact_Radio(99);
                Affiche_Contact_Radio(99);
            }
            // The && conditions are evaluated from left to right, so Contact_Radio_Existe, which
            // can reset compteurRadio, is only called once all the other conditions hold.
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[99] && NoContactRadio == 99 && compteurRadio > 10.0f && !Contact_Radio_Existe(99))
            {
                NoContactRadio = 100;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(100);
            }
            // While message 100 is current, the right-turn flag is cleared every frame. A turn
            // counts only once 101 is current.
            if (NoContactRadio == 100)
            {
                VirageaDroite31 = false;
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[100] && NoContactRadio == 100 && compteurRadio > 10.0f && !Contact_Radio_Existe(100))
            {
                NoContactRadio = 101;
                VirageaDroite31 = false;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(101);
            }
            if (NoContactRadio == 101)
            {
                VirageaGauche31 = false;
            }
            // Message 102 needs the right turn to be flagged while 101 is current. 103 needs the
            // left turn to be flagged while 102 is current, since 101 cleared the left flag.
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[101] && NoContactRadio == 101 && compteurRadio > 10.0f && VirageaDroite31 && !Contact_Radio_Existe(101))
            {
                NoContactRadio = 102;
                VirageaGauche31 = false;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(102);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[102] && NoContactRadio == 102 && compteurRadio > 10.0f && VirageaGauche31 && !Contact_Radio_Existe(102))
            {
                NoContactRadio = 103;
                VirageaGauche31 = false;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(103);
                // Message 103 ends the power lock, letting the player reach 100 power for the next
                // step.
                PuissanceBloquee = false;
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[103] && NoContactRadio == 103 && compteurRadio > 10.0f && EnginePower == 100 && !Contact_Radio_Existe(103))
            {
                NoContactRadio = 104;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(104);
            }
            if (Base1.RadarPosition == 1 && TempsAttenteRadio < 0.0f && MessageRadioEnvoye[104] && NoContactRadio == 104 && compteurRadio > 10.0f && !Contact_Radio_Existe(104))
            {
                NoContactRadio = 105;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(105);
            }
            // Message 106 waits for radar mode 1 and for the ILS to point at base 5.
            if (Base1.RadarPosition == 1 && Base1.NoBaseILS == 5 && TempsAttenteRadio < 0.0f && MessageRadioEnvoye[105] && NoContactRadio == 105 && compteurRadio > 10.0f && !Contact_Radio_Existe(105))
            {
                NoContactRadio = 106;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(106);
            }
            // Runs before the step that reads lowpass31, so a pass detected this frame counts at
            // once.
            TestLowPass_Mission31();
            if (lowpass31 && TempsAttenteRadio < 0.0f && MessageRadioEnvoye[106] && NoContactRadio == 106 && compteurRadio > 10.0f && !Contact_Radio_Existe(106))
            {
                NoContactRadio = 107;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(107);
            }
            // This is the only success path for mission 31. Status 2 is set here and the scene is
            // left directly, without landing.
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[107] && NoContactRadio == 107 && compteurRadio > 10.0f && !Contact_Radio_Existe(107))
            {
                Mission31 = true;
                StatutMission = 2;
                InroductionScript.EcranAffiche = 99;
                Paused = true;
                Resources.UnloadUnusedAssets();
                Application.LoadLevel("MenuGeneral");
            }
        }

        // Mission 32 plays 110, 111 and 112 in sequence with no flight conditions.
        if (mission == 32)
        {
            if (compteurTemps == 5)
            {
                NoContactRadio = 110;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(110);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[110] && NoContactRadio == 110 && compteurRadio > 10.0f && !Contact_Radio_Existe(110))
            {
                NoContactRadio = 111;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(111);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[111] && NoContactRadio == 111 && compteurRadio > 10.0f && !Contact_Radio_Existe(111))
            {
                NoContactRadio = 112;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(112);
            }
        }

        // Mission 33 plays 115 then 116.
        if (mission == 33)
        {
            if (compteurTemps == 5)
            {
                NoContactRadio = 115;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(115);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[115] && NoContactRadio == 115 && compteurRadio > 10.0f && !Contact_Radio_Existe(115))
            {
                NoContactRadio = 116;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(116);
            }
        }

        // Mission 34 plays 117, 118 and 119. Once the plane is within 3000 of the carrier it plays
        // 115.
        if (mission == 34)
        {
            if (compteurTemps == 5)
            {
                NoContactRadio = 117;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(117);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[117] && NoContactRadio == 117 && compteurRadio > 10.0f && !Contact_Radio_Existe(117))
            {
                NoContactRadio = 118;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(118);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[118] && NoContactRadio == 118 && compteurRadio > 10.0f && !Contact_Radio_Existe(118))
            {
                NoContactRadio = 119;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(119);
            }
            // Runs before the step that reads Distance34.
            TestDistanceCarrier_Mission34();
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[119] && NoContactRadio == 119 && compteurRadio > 10.0f && Distance34  && !Contact_Radio_Existe(119))
            {
                NoContactRadio = 115;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(115);
            }
        }

        // Mission 35 plays 126 and waits until airborne (phase 2), then plays 120, 121 and 122. It
        // waits for the objective to be met near Go_sauvetage, then plays 123, 124 and 125, and
        // once within 3000 of the carrier it plays 115.
        if (mission == 35)
        {
            if (compteurTemps == 5)
            {
                NoContactRadio = 126;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(126);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[126] && NoContactRadio == 126 && compteurRadio > 10.0f && PhaseVol == 2 && !Contact_Radio_Existe(126))
            {
                NoContactRadio = 120;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(120);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[120] && NoContactRadio == 120 && compteurRadio > 10.0f && !Contact_Radio_Existe(120))
            {
                NoContactRadio = 121;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(121);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[121] && NoContactRadio == 121 && compteurRadio > 10.0f && !Contact_Radio_Existe(121))
            {
                NoContactRadio = 122;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(122);
            }
            // Runs before the step that reads Mission35, so reaching the target is seen on the
            // same frame.
            Test_Mission35();
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[122] && NoContactRadio == 122 && compteurRadio > 10.0f && Mission35 && !Contact_Radio_Existe(122))
            {
                NoContactRadio = 123;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(123);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[123] && NoContactRadio == 123 && compteurRadio > 10.0f && !Contact_Radio_Existe(123))
            {
                NoContactRadio = 124;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(124);
            }
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[124] && NoContactRadio == 124 && compteurRadio > 10.0f && !Contact_Radio_Existe(124))
            {
                NoContactRadio = 125;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(125);
            }
            // Deck landing is authorized only while message 125 is current and the carrier is
            // within 3000. The flag then stays set.
            TestAutorisationAppontage(125, NoContactRadio);
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[125] && NoContactRadio == 125 && compteurRadio > 10.0f && AutorisationAppontage && !Contact_Radio_Existe(125))
            {
                NoContactRadio = 115;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(115);
            }
        }
        
        // Combat missions that start from a runway play 117. When no enemy aircraft or ground
        // targets remain they play 128, and once within 3000 of any base they play 127.
        if (mission == 41 || mission == 42 || mission == 43 || mission == 44  || mission == 53 || mission == 55 || mission == 62 || mission == 64 || mission == 71)
        {
            if (compteurTemps == 5)
            {
                NoContactRadio = 117;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(117);
            }
            if (NbavionsEnnemis_Fin + NbCiblesSol_Fin == 0 && TempsAttenteRadio < 0.0f && MessageRadioEnvoye[117] && NoContactRadio == 117 && compteurRadio > 10.0f && !Contact_Radio_Existe(117))
            {
                NoContactRadio = 128;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(128);
            }
            // Called every frame, but it only tests distances while message 128 is current.
            TestAutorisationAtterrisage(128, NoContactRadio);
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[128] && NoContactRadio == 128 && compteurRadio > 10.0f && AutorisationAtterrissage && !Contact_Radio_Existe(128))
            {
                NoContactRadio = 127;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(127);
            }
        }

        // Combat missions that start from the carrier play 126. When no targets remain they play
        // 125, and once within 3000 of the carrier they play 115.
        if (mission == 45 || mission == 51 || mission == 52 || mission == 54 || mission == 61 || mission == 63 || mission == 65 || mission == 72 || mission == 73 || mission == 74 || mission == 75)
        {
            if (compteurTemps == 5)
            {
                NoContactRadio = 126;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(126);
            }
            if (NbavionsEnnemis_Fin + NbCiblesSol_Fin == 0 && TempsAttenteRadio < 0.0f && MessageRadioEnvoye[126] && NoContactRadio == 126 && compteurRadio > 10.0f && !Contact_Radio_Existe(126))
            {
                NoContactRadio = 125;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(125);
            }
            TestAutorisationAppontage(125, NoContactRadio);
            if (TempsAttenteRadio < 0.0f && MessageRadioEnvoye[125] && NoContactRadio == 125 && compteurRadio > 10.0f && AutorisationAppontage && !Contact_Radio_Existe(125))
            {
                NoContactRadio = 115;
                Jouer_Contact_Radio(NoContactRadio);
                Affiche_Contact_Radio(115);
            }
        }

        // When a shown message's 5-second deadline has passed, the panel is hidden and that
        // message is marked sent. The counter and deadline are reset so the next step's conditions
        // can pass.
        if (TempsAttenteRadio < Time.time && TempsAttenteRadio > 0.0f )
        {
            Cache_Contact_Radio();
            MessageRadioEnvoye[NoContactRadio] = true;
            compteurRadio = 0;
            TempsAttenteRadio = -1;
        }
    }

    /// <summary>
    /// Sets lowpass31 once message 106 is current and power is 100, when the plane comes within 200
    /// units of the carrier in full 3D distance. The flag is never cleared here.
    /// </summary>
    private void TestLowPass_Mission31()
    {
        if (mission == 31 && !lowpass31 && NoContactRadio == 106 && EnginePower == 100.0f)
        {
            Vector3 diago = Myessex1.transform.position - transform.position;
            float dist = diago.magnitude;
            if (dist < 200.0f)
            {
                lowpass31 = true;
            }
        }
    }

    /// <summary>
    /// Sets Distance34 once message 119 is current and the plane is within 3000 units of the
    /// carrier in 3D.
    /// </summary>
    private void TestDistanceCarrier_Mission34()
    {
        if (mission == 34 && !Distance34 && NoContactRadio == 119)
        {
            Vector3 diago = Myessex1.transform.position - transform.position;
            float dist = diago.magnitude;
            if (dist < 3000.0f)
            {
                Distance34 = true;
            }
        }
    }

    /// <summary>
    /// The second parameter hides the static field of the same name. The check runs only when the
    /// passed message number equals the expected one, and it only ever sets the flag.
    /// </summary>
    private void TestAutorisationAppontage(int LastNoContactRadio, int NoContactRadio)
    {
        if (NoContactRadio == LastNoContactRadio)
        {
            Vector3 diago = Myessex1.transform.position - transform.position;
            float dist = diago.magnitude;
            if (dist < 3000.0f)
            {
                AutorisationAppontage = true;
            }
        }
    }

    /// <summary>
    /// Checks bases 1 to 4 in order and stops at the first one within 3000 units in 3D. Like the
    /// deck version, it only ever sets the flag.
    /// </summary>
    private void TestAutorisationAtterrisage(int LastNoContactRadio, int NoContactRadio)
    {
        if (NoContactRadio == LastNoContactRadio)
        {
            Vector3 diago = Mybase1.transform.position - transform.position;
            float dist = diago.magnitude;
            if (dist < 3000.0f)
            {
                AutorisationAtterrissage = true;
            }
            if (!AutorisationAtterrissage)
            {
                diago = Mybase2.transform.position - transform.position;
                dist = diago.magnitude;
                if (dist < 3000.0f)
                {
                    AutorisationAtterrissage = true;
                }
            }
            if (!AutorisationAtterrissage)
            {
                diago = Mybase3.transform.position - transform.position;
                dist = diago.magnitude;
                if (dist < 3000.0f)
                {
                    AutorisationAtterrissage = true;
                }
            }
            if (!AutorisationAtterrissage)
            {
                diago = Mybase4.transform.position - transform.position;
                dist = diago.magnitude;
                if (dist < 3000.0f)
                {
                    AutorisationAtterrissage = true;
                }
            }
        }
    }

    /// <summary>
    /// Set each frame by the terrain tile routine to show which region, if any, holds the plane.
    /// They are public static so other scripts can read them.
    /// </summary>
    public static bool proche_ARA = false;
    public static bool proche_DES = false;
    public static bool proche_SYR = false;
    public static bool proche_MON = false;
    /// <summary>
    /// Tile prefabs, four per region, in the order (-x,+z), (+x,+z), (+x,-z), (-x,-z) relative to
    /// the region's centre.
    /// </summary>
    public GameObject Montagnes_ARA1;
    public GameObject Montagnes_ARA2;
    public GameObject Montagnes_ARA3;
    public GameObject Montagnes_ARA4;
    public GameObject Montagnes_DES1;
    public GameObject Montagnes_DES2;
    public GameObject Montagnes_DES3;
    public GameObject Montagnes_DES4;
    public GameObject Montagnes_SYR1;
    public GameObject Montagnes_SYR2;
    public GameObject Montagnes_SYR3;
    public GameObject Montagnes_SYR4;
    public GameObject Montagnes_MON1;
    public GameObject Montagnes_MON2;
    public GameObject Montagnes_MON3;
    public GameObject Montagnes_MON4;
    /// <summary>
    /// Scene objects found once in Start or Mission_Start and moved or measured every frame. Base
    /// and carrier lookups are assumed to succeed in the checks that measure distance to them.
    /// </summary>
    GameObject MonSoleil;
    GameObject Myessex1;
    GameObject Mybase1;
    GameObject Mybase2;
    GameObject Mybase3;
    GameObject Mybase4;

    /// <summary>
    /// Sound prefabs instantiated as new AudioSources. Each use creates a new object, except the
    /// tyre and gear sounds, which look for their named instance first.
    /// </summary>
    public AudioSource Sound_Reacteur;
    public AudioSource Sound_LandingPneu;
    public AudioSource Sound_CrashExplosion;
    public AudioSource Sound_CrashDebris;
    public AudioSource Sound_LandingGear;

    /// <summary>
    /// Number of engine sound sources started this flight, capped at five.
    /// </summary>
    public static int NB_SonReateur = 0;
    
    /// <summary>
    /// Voice clip prefabs indexed by radio message number. Jouer_Contact_Radio maps each number to
    /// its clip.
    /// </summary>
    public AudioSource Sound_Radio99;
    public AudioSource Sound_Radio100;
    public AudioSource Sound_Radio101;
    public AudioSource Sound_Radio102;
    public AudioSource Sound_Radio103;
    public AudioSource Sound_Radio104;
    public AudioSource Sound_Radio105;
    public AudioSource Sound_Radio106;
    public AudioSource Sound_Radio107;

    public AudioSource Sound_Radio110;
    public AudioSource Sound_Radio111;
    public AudioSource Sound_Radio112;

    public AudioSource Sound_Radio115;
    public AudioSource Sound_Radio116;
    public AudioSource Sound_Radio117;
    public AudioSource Sound_Radio118;
    public AudioSource Sound_Radio119;
    public AudioSource Sound_Radio120;
    public AudioSource Sound_Radio121;
    public AudioSource Sound_Radio122;
    public AudioSource Sound_Radio123;
    public AudioSource Sound_Radio124;
    public AudioSource Sound_Radio125;
    public AudioSource Sound_Radio126;
    public AudioSource Sound_Radio127;
    public AudioSource Sound_Radio128;
    public AudioSource Sound_Radio129;
    public AudioSource Sound_Radio130;
    
    GameObject MyGo_Map_Carre_Bases;

    public Transform skybox_soleil1;
    public Transform water_soleil1;
    public Transform skybox_nuit1;
    public Transform water_nuit1;

    public GameObject phare;
    
    public GameObject explosion2;

    /// <summary>
    /// The plane's Rigidbody, fetched in Start and exposed statically for other scripts.
    /// </summary>
    public static Rigidbody rb;
    public static bool BlodageTirCanon = false;
    /// <summary>
    /// Enemy and target counters shared with other scripts. Only the _Fin values are read here:
    /// their sum reaching 0 advances the combat radio chains and gives status 2 at landing.
    /// </summary>
    public static int NbavionsEnnemis_Debut = 0;
    public static int NbavionsEnnemis_Fin = 0;
    public static int NbavionsAmis_Debut = 0;
    public static int NbavionsAmis_Fin = 0;
    public static int NbCiblesSol_Debut = 0;
    public static int NbCiblesSol_Fin = 0;
    /// <summary>
    /// Objective flags per scripted mission. True means satisfied. Mission_Start sets all of them
    /// to true and clears only the running mission's own flag.
    /// </summary>
    public static bool Mission31 = true;
    public static bool Mission32 = true;
    public static bool Mission33 = true;
    public static bool Mission34 = true;
    public static bool Mission35 = true;
    public static bool Level2 = false;

    /// <summary>
    /// Turn flags read by the mission 31 chain, set by the steering in flight.
    /// </summary>
    public static bool VirageaDroite31 = false;
    public static bool VirageaGauche31 = false;
    /// <summary>
    /// While true, Update holds EnginePower at 50.
    /// </summary>
    public static bool PuissanceBloquee = false;
    public static bool lowpass31 = false;
    bool Distance34 = false;
    bool AutorisationAppontage = false;
    bool AutorisationAtterrissage = false;


    /// <summary>
    /// Outcome written at the end of a flight: 0 while flying, 1 when targets or objectives remain,
    /// 2 on success.
    /// </summary>
    public static int StatutMission = 0;
    /// <summary>
    /// Crash cause: 1 for ground or terrain, 2 for a nose-down runway touchdown, 3 for a nose-down
    /// cable catch, 4 for a mid-air collision.
    /// </summary>
    public static int debriefCauseEchec = 0;

    GameObject MyContactRadio;

    /// <summary>
    /// Number of the current radio message. It indexes MessageRadioEnvoye, so it must stay below
    /// 1000.
    /// </summary>
    public static int NoContactRadio = 0;

    /// <summary>
    /// Full text of the message being typed. An empty string means no message is shown.
    /// </summary>
    public static string RadioLigne1 = string.Empty;

    /// <summary>
    /// Steering mode: 1 uses the touch spheres for roll and yaw, 2 uses sideways device tilt. Both
    /// use forward tilt for pitch.
    /// </summary>
    public static float MouvementControl = 2.0f;
    public static float fuel = 100.0f;
    /// <summary>
    /// Multiplier on forward travel, raised only in flight at 90 or 100 power.
    /// </summary>
    public static float speedRatio = 1.0f;

    public static int avionEnnemisDetruits = 0;

    /// <summary>
    /// Frames since the scene started. It starts the scheduled engine sounds and first radio
    /// messages and mutes the gear sound for the first 5 frames.
    /// </summary>
    public static int compteurTemps = 0;
    /// <summary>
    /// Frames since the current message started or the last one finished. It gives the number of
    /// typed characters and the 10-frame gap.
    /// </summary>
    public static float compteurRadio = 0;
    /// <summary>
    /// Time when the fully typed message will be hidden. Negative means idle.
    /// </summary>
    public static float TempsAttenteRadio = 0;

    /// <summary>
    /// Current speed. Forward travel per second is speed × speedRatio.
    /// </summary>
    public static float speed = 0;
    public static float speedLast = 0.0f;

    public static float navigation = 0.01f;
    /// <summary>
    /// Floored unscaled height of GOvirtuel. Below 0 counts as a crash.
    /// </summary>
    public static float altitude = 800;
    public float altitudeLast = 800;
    /// <summary>
    /// Trend of the last ten altitude samples. Takeoff requires it above 0.0001, which in practice
    /// means at least 1 once floored.
    /// </summary>
    public static float altitudeDelta = 0;
    public float altitudeReelle = 0.0f;
    /// <summary>
    /// History for altitudeDelta, newest in alt_1.
    /// </summary>
    float alt_1 = 0;
    float alt_2 = 0;
    float alt_3 = 0;
    float alt_4 = 0;
    float alt_5 = 0;
    float alt_6 = 0;
    float alt_7 = 0;
    float alt_8 = 0;
    float alt_9 = 0;
    float alt_10 = 0;
    public static float Horizon = 0;
    /// <summary>
    /// Pose sampled from GOvirtuel before each forward step. SkyY holds the compressed height once
    /// the frame's movement is done.
    /// </summary>
    public static float SkyX = 0.0f;
    public static float SkyY = 0.0f;
    public static float SkyZ = 0.0f;
    public static float velratro_rotX;
    /// <summary>
    /// Set by other scripts to force a world shift on the next frame and raise the following
    /// threshold.
    /// </summary>
    public static bool ForceLaTranslation = false;
    /// <summary>
    /// Distance from the origin that triggers a world shift. It starts at 1000, a normal shift sets
    /// it to 1500, and a forced shift sets it to 4500 × speedRatio, capped at 7000.
    /// </summary>
    float ContrainteTranslation = 1000.0f;
    /// <summary>
    /// The plane's position copied at the end of each frame, read by the next frame's shift check.
    /// </summary>
    public static float posX = 0;
    public static float posY = 0;
    public static float posZ = 0;
    /// <summary>
    /// Flight state machine: 1 takeoff run, 2 flying, 4 landing roll, 5 stopped on runway, 7 deck
    /// stop, 8 catapult, 9 stopped on carrier. Phase 3 is included in the shared movement block but
    /// is never set here.
    /// </summary>
    public static int PhaseVol = 1;
    public float verti = 0;
    public string nom;
    public float AccelerationX = 0.00f;
    public static string commentaire = string.Empty;
    /// <summary>
    /// Hidden pose object created in Start. It carries unscaled position and heading, and the
    /// visible plane is derived from it.
    /// </summary>
    GameObject GOvirtuel;
    /// <summary>
    /// Power setting. Speed follows EnginePower × 10, and the engine and fuel code use it directly.
    /// </summary>
    public static float EnginePower = 0.0f;
    /// <summary>
    /// Last power value whose texture was loaded. The -99 start forces a load on the first frame.
    /// </summary>
    float EnginePowerLast = -99.0f;
    /// <summary>
    /// Pose stored when the plane stops, reapplied every frame in phases 5 and 9.
    /// </summary>
    float posXfixe = 0.0f;
    float posYfixe = 0.0f;
    float posZfixe = 0.0f;
    float rotXfixe = 0.0f;
    float rotYfixe = 0.0f;
    float rotZfixe = 0.0f;
    float tmp_angleX = 0.0f;

    /// <summary>
    /// Smoothed bank value for display and slow-speed yaw. It is limited to ±45 in slow flight, can
    /// reach ±90 in fast tilt flight, and decays by 2 per frame without input.
    /// </summary>
    public static float virageVelratro = 0.0f;
    /// <summary>
    /// Ten-frame sample history for the tilt-mode bank average.
    /// </summary>
    float virageVelratro_1 = 0.0f;
    float virageVelratro_2 = 0.0f;
    float virageVelratro_3 = 0.0f;
    float virageVelratro_4 = 0.0f;
    float virageVelratro_5 = 0.0f;
    float virageVelratro_6 = 0.0f;
    float virageVelratro_7 = 0.0f;
    float virageVelratro_8 = 0.0f;
    float virageVelratro_9 = 0.0f;
    float virageVelratro_10 = 0.0f;
    /// <summary>
    /// Marks that steering changed the bank this frame. When it is false, the decay runs.
    /// </summary>
    bool ModifvirageVelratro = false;
    public static int NbFois = 0;

    /// <summary>
    /// Sum of the signed pitch at touchdown (nose-down positive). A value above 0 means a crash
    /// landing. It is cleared by Mission_Start and while stopped.
    /// </summary>
    public static float inclinaisonFlap = 0;
    public static float rotX;
    public static float rotZ;
    GameObject GOPositionDecol_1;
    GameObject GODecolPiste_1;
    GameObject GODecolPiste_2;
    GameObject GODecolPiste_3;
    GameObject GODecolPiste_4;

    /// <summary>
    /// Set by other scripts to start the catapult speed build-up in phase 8.
    /// </summary>
    public static bool CatapulteGO = false;

    /// <summary>
    /// This frame's world shift amount. It is zero on frames without a shift.
    /// </summary>
    public static float translationX = 0.0f;
    public static float translationZ = 0.0f;
    /// <summary>
    /// Running total of all world shifts, added to the fixed layout positions of the bases and
    /// carrier.
    /// </summary>
    float transX = 0.0f;
    float transZ = 0.0f;

    /// <summary>
    /// The plane's x/z as placed in the scene, captured before Mission_Start moves it.
    /// </summary>
    float posXdepart = 0.0f;
    float posZdepart = 0.0f;
    /// <summary>
    /// Offset subtracted from region and map layout positions. It is kept equal to -(posXdepart +
    /// transX) after each shift.
    /// </summary>
    public static float posX_Reel = 0.0f;
    public static float posZ_Reel = 0.0f;

    public static float distance_centre = 0.0f;


    public static int langue = 0;
    /// <summary>
    /// Stops the flight block. It is set on crash, at mission end and on mission 31's success.
    /// </summary>
    public static bool Paused = false;
    /// <summary>
    /// Set by any crash check. It is handled at the start of the next Update.
    /// </summary>
    public static bool Crash = false;

    /// <summary>
    /// Frames since the crash began. The menu loads at 50.
    /// </summary>
    int CrashCompteurTemps = 0;

    /// <summary>
    /// Forward-tilt offset subtracted from acceleration z and then again from the whole pitch rate.
    /// </summary>
    public static float calibration = 0.0f;

    public static bool IncomingWeapon = false;

    GameObject MyEngineGauche;
    Renderer rendMyEngineGauche;

    GameObject VoyantsTrainAtteri;
    Renderer rendVoyantsTrainAtteri;

    GameObject MyAvionFire;
    Renderer rendMyAvionFire;

    public static string goodClient;
    public static int musique;
    public static int bouton;

    bool virage20deg = false;
    /// <summary>
    /// Frame counters for the catapult launch and the deck stop, exposed for other scripts.
    /// </summary>
    public static int PhaseVol8DepartNoVibre = 0;
    public static int PhaseVol7AppontNoVibre = 0;

    /// <summary>
    /// Sent flag per radio message number, sized for numbers 0 to 999.
    /// </summary>
    bool[] MessageRadioEnvoye = new bool[1000];

    public static int ChoixArme = 1;
    /// <summary>
    /// Start base number: 1 to 4 are the runways and 5 is the carrier. It always matches
    /// Base1.NoBaseILS at start.
    /// </summary>
    public static int BaseDeDepart = 1;
    /// <summary>
    /// Scene environment selector. 1 enables the following sun and 4 enables cloud placement.
    /// </summary>
    public static int environnement = 1;
    public static bool eclairage = true;
    /// <summary>
    /// Mission number that selects start pose, weapons, enemy tuning and radio script. The
    /// initializer value applies only if nothing sets it before the scene starts.
    /// </summary>
    public static int mission = 54;
    /// <summary>
    /// Missile counts, overwritten by every mission block in Mission_Start.
    /// </summary>
    public static int NbMissileAir = 4;
    public static int NbMissileSol = 10;
    /// <summary>
    /// Last counts seen by AvionFireTexture, used to detect a change.
    /// </summary>
    int NbMissileAirLast = 4;
    int NbMissileSolLast = 10;
}
