/*
 * Crashes the aircraft when it flies low over three flat rectangles laid out around its parent
 * terrain. Start caches the cockpit and terrain objects. Each frame, Update runs the checks only
 * while the aircraft is below 60 units, faster than 50 and in flight phase 1 or 4. It then reloads
 * the terrain centre into shared fields and calls VerifieCrashGround once per rectangle. That
 * check reads those centre fields, so they must be set first, and a hit writes the crash flag and
 * failure cause into Script_VelraTro's static fields.
 */
using UnityEngine;

public class GroundTestBoutDePiste : MonoBehaviour
{
    private int NoTest;

    public GameObject CubeDebogue;
    private bool Mydebug;

    private GameObject MonAvion;
    private GameObject MonTerrain;

    private float ParentCentreX;
    private float ParentCentreZ;

    private float ColliderScaleX;
    private float ColliderScaleZ;
    private float ColliderPositionX;
    private float ColliderPositionZ;

    private float AltitudeCrash;

    // Start is called before the first frame update
    void Start()
    {
        transform.localRotation = Quaternion.Euler(90, 0, 0);
        // Both lookups happen only once here, and Update uses their results every frame with no
        // null check, so both objects must exist when Start runs.
        MonAvion = GameObject.Find("GOCockpit");

        MonTerrain = GameObject.Find(transform.parent.name);
        Mydebug = false;
        AltitudeCrash = 60;
    }

    // Update is called once per frame
    void Update()
    {
        if (MonAvion.transform.position.y < 60 && Script_VelraTro.speed > 50)
        {
            if (Script_VelraTro.PhaseVol == 1 || Script_VelraTro.PhaseVol == 4)
            {
                // The centre is re-read each frame, so the rectangles follow the terrain if it
                // moves.
                ParentCentreX = MonTerrain.transform.position.x;
                ParentCentreZ = MonTerrain.transform.position.z;
                // B - Centre Points - ouest
                NoTest = 1;
                // Offsets are added straight to world X and Z, so the terrain's rotation and scale
                // do not change the test area. Here X spans centre ±7.16 and Z spans centre+434.8
                // to centre+451.2.
                ColliderPositionX = 0; // X
                ColliderPositionZ = 443; // Z
                ColliderScaleX = 14.32f; // X
                ColliderScaleZ = 16.4f; // Z
                VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                // B - Centre Points - Sud
                NoTest = 1;
                // This is a long strip left of centre, with X from centre−23.16 to centre−8.84 and
                // Z at centre ±458.5.
                ColliderPositionX = -16; // X
                ColliderPositionZ = 0; // Z
                ColliderScaleX = 14.32f; // X
                ColliderScaleZ = 917; // Z
                VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                // B - Centre Points - Nord
                NoTest = 1;
                ColliderPositionX = 16; // X
                ColliderPositionZ = 0; // Z
                ColliderScaleX = 14.32f; // X
                ColliderScaleZ = 917; // Z
                VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

                Mydebug = false;
            }
        }

    }
    /// <summary>
    /// A crash needs the height at or below AltitudeCrash and both X and Z strictly inside the
    /// centre ± half size, so a point exactly on an edge does not count. If several rectangles
    /// match in one frame, the same flags are simply set again.
    /// </summary>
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
    void debugVision(float ColliderScaleX, float ColliderScaleZ, float ColliderPositionX, float ColliderPositionZ)
    {
        // Draws a thin cube the size of one rectangle, at local height 60 under the terrain, named
        // from NoTest. Each call adds a new object.
        GameObject myCubeDebogue = Instantiate(CubeDebogue);
        myCubeDebogue.transform.parent = MonTerrain.transform;
        myCubeDebogue.transform.localPosition = new Vector3(ColliderPositionX, 60, ColliderPositionZ);
        myCubeDebogue.transform.localScale = new Vector3(ColliderScaleX, 1, ColliderScaleZ);
        myCubeDebogue.name = "CubeXZ" + NoTest;
    }
}
