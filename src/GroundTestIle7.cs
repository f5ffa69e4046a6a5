using UnityEngine;

public class GroundTestIle7 : MonoBehaviour
{
    private int NoTest;
    private bool Mydebug;

    private GameObject MonAvion;

    private float ParentCentreX;
    private float ParentCentreY;
    private float ParentCentreZ;

    private float ColliderScaleX;
    private float ColliderScaleZ;
    private float ColliderPositionX;
    private float ColliderPositionZ;

    private float AltitudeCrash;

    // Start is called before the first frame update
    void Start()
    {
        MonAvion = GameObject.Find("GOCockpit");
        Mydebug = false;
    }

    // Update is called once per frame
    void Update()
    {
        ParentCentreX = transform.position.x;
        ParentCentreY = transform.position.y;
        ParentCentreZ = transform.position.z;

        if (MonAvion.transform.position.y < 28 + 44+ transform.position.y)
        {
            if (MonAvion.transform.position.x > ParentCentreX - 200 && MonAvion.transform.position.x < ParentCentreX + 200)
            {
                if (MonAvion.transform.position.z > ParentCentreZ - 200 && MonAvion.transform.position.z < ParentCentreZ + 200)
                {
                    ParentCentreX = transform.position.x;
                    ParentCentreZ = transform.position.z;

                    // 1 - Trou au centre Piste
                    NoTest = 1;
                    AltitudeCrash = transform.position.y + 72 - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 33.72f; // X
                    ColliderPositionZ = -8.1f; // Z
                    ColliderScaleX = 34.8f; // X
                    ColliderScaleZ = 69f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 2 - Trou au centre Piste
                    NoTest = 2;
                    AltitudeCrash = transform.position.y + 66.6f - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 33; // X
                    ColliderPositionZ = 6.6f; // Z
                    ColliderScaleX = 37.2f; // X
                    ColliderScaleZ = 112.5f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 3 - Trou au centre Piste
                    NoTest = 3;
                    AltitudeCrash = transform.position.y + 57.7f - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 30.84f; // X
                    ColliderPositionZ = -2.25f; // Z
                    ColliderScaleX = 37.2f; // X
                    ColliderScaleZ = 112.5f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 4 - Trou au centre Piste
                    NoTest = 4;
                    AltitudeCrash = transform.position.y + 49 - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 34.4f; // X
                    ColliderPositionZ = 3.6f; // Z
                    ColliderScaleX = 63.7f; // X
                    ColliderScaleZ = 148f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 5 - Trou au centre Piste
                    NoTest = 5;
                    AltitudeCrash = transform.position.y + 34.8f - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 34.3f; // X
                    ColliderPositionZ = 1.3f; // Z
                    ColliderScaleX = 75.7f; // X
                    ColliderScaleZ = 181.2f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 6 - Trou au centre Piste
                    NoTest = 6;
                    AltitudeCrash = transform.position.y + 21 - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 26.1f; // X
                    ColliderPositionZ = -1.5f; // Z
                    ColliderScaleX = 98.3f; // X
                    ColliderScaleZ = 203.9f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 7 - Trou au centre Piste
                    NoTest = 7;
                    AltitudeCrash = transform.position.y + 10 - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 26.1f; // X
                    ColliderPositionZ = -1.5f; // Z
                    ColliderScaleX = 105.5f; // X
                    ColliderScaleZ = 240.3f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 8 - Trou + toit 1 ok
                    NoTest = 8;
                    AltitudeCrash = transform.position.y + 34 - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 7.4f; // X
                    ColliderPositionZ = 74.95f; // Z
                    ColliderScaleX = 65.2f; // X
                    ColliderScaleZ = 27.48f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 9 - Trou + toit 2
                    NoTest = 9;
                    AltitudeCrash = transform.position.y + 21.2f - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 4; // X
                    ColliderPositionZ = 74.9f; // Z
                    ColliderScaleX = 127.4f; // X
                    ColliderScaleZ = 55.6f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 10 - Trou + toit 3
                    NoTest = 10;
                    AltitudeCrash = transform.position.y + 37.3f - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 29.2f; // X
                    ColliderPositionZ = 64.1f; // Z
                    ColliderScaleX = 88.4f; // X
                    ColliderScaleZ = 31.9f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 11 - Trou + toit 4
                    NoTest = 11;
                    AltitudeCrash = transform.position.y - 4.4f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 10.7f; // X
                    ColliderPositionZ = -58.6f; // Z
                    ColliderScaleX = 51; // X
                    ColliderScaleZ = 38.5f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 12 - Trou + toit 5
                    NoTest = 12;
                    AltitudeCrash = transform.position.y - 12.3f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 3.8f; // X
                    ColliderPositionZ = -64f; // Z
                    ColliderScaleX = 51; // X
                    ColliderScaleZ = 38.5f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 13 - Trou + toit 6
                    NoTest = 13;
                    AltitudeCrash = transform.position.y - 20.8f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = -7.7f; // X
                    ColliderPositionZ = -81.2f; // Z
                    ColliderScaleX = 51; // X
                    ColliderScaleZ = 38.5f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 14 - Trou + toit 7
                    NoTest = 14;
                    AltitudeCrash = transform.position.y - 24.3f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 24.5f; // X
                    ColliderPositionZ = -79.9f; // Z
                    ColliderScaleX = 118.4f; // X
                    ColliderScaleZ = 54.9f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 15 - Trou + toit 8
                    NoTest = 15;
                    AltitudeCrash = transform.position.y - 31.4f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 12.5f; // X
                    ColliderPositionZ = -87f; // Z
                    ColliderScaleX = 128f; // X
                    ColliderScaleZ = 54.9f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 16 - Trou + toit 9
                    NoTest = 16;
                    AltitudeCrash = transform.position.y - 28.3f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = -4.6f; // X
                    ColliderPositionZ = 61.4f; // Z
                    ColliderScaleX = 161.98f; // X
                    ColliderScaleZ = 60.1f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    // 17 - Trou + toit 10
                    NoTest = 17;
                    AltitudeCrash = transform.position.y - 29.5f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 0; // X
                    ColliderPositionZ = 0; // Z
                    ColliderScaleX = 178.8f; // X
                    ColliderScaleZ = 220.6f; // Z
                    VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                    Mydebug = false;
                }
            }
        }

        int iSol;
        for (iSol = 0; iSol < 50; iSol++)
        {
            if (Base1.SolMissile[iSol] > 0)
            {
                if (Base1.SolMissileY[iSol] <= transform.position.y + 72 - 44)
                {
                    ParentCentreX = transform.position.x;
                    ParentCentreZ = transform.position.z;

                    // 1 - Trou au centre Piste
                    NoTest = 1;
                    AltitudeCrash = transform.position.y + 72 - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 33.72f; // X
                    ColliderPositionZ = -8.1f; // Z
                    ColliderScaleX = 34.8f; // X
                    ColliderScaleZ = 69f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 2 - Trou au centre Piste
                    NoTest = 2;
                    AltitudeCrash = transform.position.y + 66.6f - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 33; // X
                    ColliderPositionZ = 6.6f; // Z
                    ColliderScaleX = 37.2f; // X
                    ColliderScaleZ = 112.5f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 3 - Trou au centre Piste
                    NoTest = 3;
                    AltitudeCrash = transform.position.y + 57.7f - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 30.84f; // X
                    ColliderPositionZ = -2.25f; // Z
                    ColliderScaleX = 37.2f; // X
                    ColliderScaleZ = 112.5f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 4 - Trou au centre Piste
                    NoTest = 4;
                    AltitudeCrash = transform.position.y + 49 - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 34.4f; // X
                    ColliderPositionZ = 3.6f; // Z
                    ColliderScaleX = 63.7f; // X
                    ColliderScaleZ = 148f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 5 - Trou au centre Piste
                    NoTest = 5;
                    AltitudeCrash = transform.position.y + 34.8f - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 34.3f; // X
                    ColliderPositionZ = 1.3f; // Z
                    ColliderScaleX = 75.7f; // X
                    ColliderScaleZ = 181.2f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 6 - Trou au centre Piste
                    NoTest = 6;
                    AltitudeCrash = transform.position.y + 21 - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 26.1f; // X
                    ColliderPositionZ = -1.5f; // Z
                    ColliderScaleX = 98.3f; // X
                    ColliderScaleZ = 203.9f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 7 - Trou au centre Piste
                    NoTest = 7;
                    AltitudeCrash = transform.position.y + 10 - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 26.1f; // X
                    ColliderPositionZ = -1.5f; // Z
                    ColliderScaleX = 105.5f; // X
                    ColliderScaleZ = 240.3f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 8 - Trou + toit 1 ok
                    NoTest = 8;
                    AltitudeCrash = transform.position.y + 34 - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 7.4f; // X
                    ColliderPositionZ = 74.95f; // Z
                    ColliderScaleX = 65.2f; // X
                    ColliderScaleZ = 27.48f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 9 - Trou + toit 2
                    NoTest = 9;
                    AltitudeCrash = transform.position.y + 21.2f - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 4; // X
                    ColliderPositionZ = 74.9f; // Z
                    ColliderScaleX = 127.4f; // X
                    ColliderScaleZ = 55.6f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 10 - Trou + toit 3
                    NoTest = 10;
                    AltitudeCrash = transform.position.y + 37.3f - 44;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 29.2f; // X
                    ColliderPositionZ = 64.1f; // Z
                    ColliderScaleX = 88.4f; // X
                    ColliderScaleZ = 31.9f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 11 - Trou + toit 4
                    NoTest = 11;
                    AltitudeCrash = transform.position.y - 4.4f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 10.7f; // X
                    ColliderPositionZ = -58.6f; // Z
                    ColliderScaleX = 51; // X
                    ColliderScaleZ = 38.5f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 12 - Trou + toit 5
                    NoTest = 12;
                    AltitudeCrash = transform.position.y - 12.3f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 3.8f; // X
                    ColliderPositionZ = -64f; // Z
                    ColliderScaleX = 51; // X
                    ColliderScaleZ = 38.5f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 13 - Trou + toit 6
                    NoTest = 13;
                    AltitudeCrash = transform.position.y - 20.8f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = -7.7f; // X
                    ColliderPositionZ = -81.2f; // Z
                    ColliderScaleX = 51; // X
                    ColliderScaleZ = 38.5f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 14 - Trou + toit 7
                    NoTest = 14;
                    AltitudeCrash = transform.position.y - 24.3f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 24.5f; // X
                    ColliderPositionZ = -79.9f; // Z
                    ColliderScaleX = 118.4f; // X
                    ColliderScaleZ = 54.9f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 15 - Trou + toit 8
                    NoTest = 15;
                    AltitudeCrash = transform.position.y - 31.4f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 12.5f; // X
                    ColliderPositionZ = -87f; // Z
                    ColliderScaleX = 128f; // X
                    ColliderScaleZ = 54.9f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 16 - Trou + toit 9
                    NoTest = 16;
                    AltitudeCrash = transform.position.y - 28.3f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = -4.6f; // X
                    ColliderPositionZ = 61.4f; // Z
                    ColliderScaleX = 161.98f; // X
                    ColliderScaleZ = 60.1f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);

                    // 17 - Trou + toit 10
                    NoTest = 17;
                    AltitudeCrash = transform.position.y - 29.5f;

                    // B - Centre Points - ouest - ok
                    ColliderPositionX = 0; // X
                    ColliderPositionZ = 0; // Z
                    ColliderScaleX = 178.8f; // X
                    ColliderScaleZ = 220.6f; // Z
                    VerifieMissile2(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ, iSol);
                }
            }
        }
    }
    void VerifieCrashGround(float AltitudeCrash, float ColliderScaleX, float ColliderScaleZ, float ColliderPositionX, float ColliderPositionZ)
    {
        // A - Test altitude Avion
        if (MonAvion.transform.position.y <= AltitudeCrash)
        {
            // B - Centre Points
            if (MonAvion.transform.position.x < ParentCentreX + (ColliderPositionX) + ColliderScaleX / 2)
            {
                if (MonAvion.transform.position.x > ParentCentreX + (ColliderPositionX) - ColliderScaleX / 2)
                {
                    if (MonAvion.transform.position.z < ParentCentreZ + (ColliderPositionZ) + ColliderScaleZ / 2)
                    {
                        if (MonAvion.transform.position.z > ParentCentreZ + (ColliderPositionZ) - ColliderScaleZ / 2)
                        {
                            Script_VelraTro.Crash = true;
                            Script_VelraTro.debriefCauseEchec = 1;
                        }
                    }
                }
            }
        }
        if (Mydebug == true)
        {
            debugVision(ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
        }
    }
    void VerifieMissile2(float AltitudeCrash, float ColliderScaleX, float ColliderScaleZ, float ColliderPositionX, float ColliderPositionZ, int iSol)
    {
        // A - Test altitude missile
        if (Base1.SolMissileY[iSol] > AltitudeCrash) return;
        // B - Centre Points
        if (Base1.SolMissileX[iSol] < ParentCentreX + (ColliderPositionX) + ColliderScaleX / 2)
        {
            if (Base1.SolMissileX[iSol] > ParentCentreX + (ColliderPositionX) - ColliderScaleX / 2)
            {
                if (Base1.SolMissileZ[iSol] < ParentCentreZ + (ColliderPositionZ) + ColliderScaleZ / 2)
                {
                    if (Base1.SolMissileZ[iSol] > ParentCentreZ + (ColliderPositionZ) - ColliderScaleZ / 2)
                    {
                        Base1.SolMissile2Crash[iSol] = true;
                    }
                }
            }
        }
    }
    void debugVision(float ColliderScaleX, float ColliderScaleZ, float ColliderPositionX, float ColliderPositionZ)
    {
    }
}
