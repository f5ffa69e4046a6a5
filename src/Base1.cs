/*
 * Sets up a flight scene and supplies landing-guidance geometry. Start clones a prefab and looks
 * up, by name, the approach marker objects for four runways and one carrier deck. It then builds
 * the terrain and, depending on Script_VelraTro.mission, spawns ground and sea targets whose
 * numbers index a set of shared static arrays. Each frame, Update copies the marker positions of
 * the approach chosen by NoBaseILS into static fields. The static CalculDistanceBase1 refreshes
 * the same fields and then derives, in order, horizontal and 3D distance, elevation angle, lateral
 * offset from the runway line and distance to the third marker. All results live in static fields
 * that other classes can read and write.
 */
using UnityEngine;

/// <summary>
/// Apart from the prefab references, all state is static, so it is shared by every instance and
/// keeps its value across scene loads until Start resets it.
/// </summary>
public class Base1 : MonoBehaviour
{
	
	/// <summary>
	/// Prefab cloned once in Start; the clone gets a fixed name.
	/// </summary>
	public GameObject weapon_cerveau;
	
	

	public GameObject ilots;
	public GameObject Paysage20151220;
	public GameObject Paysage20151220_renom1;
	public GameObject Paysage20151221;
	public GameObject Paysage20151221_2;
	public GameObject Paysage20151223;
	public GameObject Paysage20151223_renom1;
	/// <summary>
	/// Terrain prefabs cloned by Creation_Paysages. Each clone receives a fixed name, and the
	/// target creators later look those names up with GameObject.Find to use the clones as parents.
	/// </summary>
	public GameObject Map_Carre_Bases;
	public GameObject AmeriqueNord_BMP_ARA;
	public GameObject AmeriqueNord_BMP_DES;
	public GameObject AmeriqueNord_BMP_MON;
	public GameObject AmeriqueNord_BMP_SYR;
	public GameObject Montagne_ILES1;
	/// <summary>
	/// Cloned only for mission 35, as a child of a named object that is looked up after the
	/// Montagne_ILES1 clone is created.
	/// </summary>
	public GameObject SauvetageF18;
	
	/// <summary>
	/// Target prefabs. The four creator methods clone these and register each clone under a number
	/// in the Sol arrays.
	/// </summary>
	public GameObject bateauRusse1;
	public GameObject tankTigre;
	public GameObject batterieMissiles;
	public GameObject immeuble;
	public GameObject cibleSol_0;
	
	public GameObject cibleSol_1;
	
	/// <summary>
	/// Number of the most recently registered target. Initialisation_Cibles_Sol sets it to -1 and
	/// every creator pre-increments it, so the first target is number 0. The value must stay within
	/// 0..49 to index the 50-slot Sol arrays.
	/// </summary>
	public static int NoCibleSol=0;

	/// <summary>
	/// Approach markers found by name in Start. For each approach, the point1 object supplies
	/// Base1X/Y/Z, the point2 object supplies Base2X/Z and the vor object supplies VorX/Z. A marker
	/// absent from the scene stays null, and reading it while its approach is selected throws.
	/// </summary>
	public static GameObject GOpoint1_Piste1;
	public static GameObject GOpoint2_Piste1;
	public static GameObject GOpointvor_Piste1;

	public static GameObject GOpoint1_Piste2;
	public static GameObject GOpoint2_Piste2;
	public static GameObject GOpointvor_Piste2;

	public static GameObject GOpoint1_Piste3;
	public static GameObject GOpoint2_Piste3;
	public static GameObject GOpointvor_Piste3;

	public static GameObject GOpoint1_Piste4;
	public static GameObject GOpoint2_Piste4;
	public static GameObject GOpointvor_Piste4;
	
	/// <summary>
	/// Fifth marker set, selected when NoBaseILS is 5.
	/// </summary>
	public static GameObject GOpoint1_Essex1;
	public static GameObject GOpoint2_Essex1;
	public static GameObject GOpointvor_Essex1;

    /// <summary>
    /// Coordinates of the first marker of the selected approach; the distances and the angle are
    /// measured from this point.
    /// </summary>
    public  static float Base1X = 0;
    public  static float Base1Y = 0;
    public  static float Base1Z = 0;

    /// <summary>
    /// Second marker, X and Z only. Together with Base1 it defines the runway line z = dA·x + dB in
    /// the horizontal plane.
    /// </summary>
    public static float Base2X = 0;
    public static float Base2Z = 0;

    /// <summary>
    /// Third marker, read only by CalculDistanceVelratroVor.
    /// </summary>
    public static float VorX = 0f;
    public static float VorZ = 0f;

    /// <summary>
    /// Slope and intercept written by CalculEquationDroiteAB and read by
    /// DistanceVelratroVsDroiteAB.
    /// </summary>
    static public float dA = 0;
    static public float dB = 0;
    /// <summary>
    /// Signed horizontal offset of the aircraft from the Base1–Base2 line; its sign tells which
    /// side of the line the aircraft is on.
    /// </summary>
    static public float DistanceAlignementXZ = 0f;
    /// <summary>
    /// Horizontal distance from the aircraft (Script_VelraTro.posX/posZ) to Base1.
    /// </summary>
    static public float DistanceVelratroBase1 = 0f;
    static public float DistanceXYZVelratroBase1 = 0f;
    /// <summary>
    /// Elevation angle, in degrees, of the aircraft as seen from Base1.
    /// </summary>
    static public float IlsAngleY = 0;
    /// <summary>
    /// Scratch value holding a squared horizontal distance. CalculDistanceBase1 and
    /// CalculDistanceVelratroVor both overwrite it, so its content is only meaningful right after
    /// the line that sets it.
    /// </summary>
    static public float tmp = 0;

    static public float DistanceVelratroVor = 0f;

    //-------------------
    static public bool ModifRadar = true;

    /// <summary>
    /// Only the value 1 drives the marker selection; for any other value, Update and
    /// CalculDistanceBase1 leave every Base and Vor field untouched.
    /// </summary>
    static public int RadarPosition = 1;
    static public int RadarPositionLast = 1;
    static public int RadarPositionNombre = 3;

    /// <summary>
    /// Selects the approach: 1 to 4 pick the Piste marker sets and 5 picks the Essex1 set. Any
    /// other value keeps the previously copied coordinates, which stay 0 until a valid selection
    /// has run.
    /// </summary>
    static public int NoBaseILS = 1;
	
	/// <summary>
	/// Parallel arrays indexed by target number, sized for 50 targets (0..49). The position arrays
	/// are filled at the end of Initialisation_Cibles_Sol from each target's world position.
	/// </summary>
	static public float[] SolEnnemiX=new float[50];
	static public float[] SolEnnemiY=new float[50];
	static public float[] SolEnnemiZ=new float[50];
	/// <summary>
	/// Reset to -1 in every slot by Initialisation_Cibles_Sol.
	/// </summary>
	static public int[] SolMissile=new int[50];
	static public float[] SolMissileVitesse=new float[50];
	/// <summary>
	/// Set by the creators: 100 for ships and missile batteries, 0 for tanks and buildings.
	/// </summary>
	static public int[] SolNbWeapons=new int[50];
	/// <summary>
	/// Set to false by each creator when it registers a target.
	/// </summary>
	static public bool[] SolExplosion=new bool[50];
	/// <summary>
	/// True only for slots whose target object was found by name during the scan after spawning.
	/// </summary>
	static public bool[] SolCibleExiste=new bool[50];
	/// <summary>
	/// Allocated in Initialisation_Cibles_Sol, so null before that call. SolNoms holds the
	/// Sol-prefixed name given to each found target, and SolModele holds the label set by its
	/// creator.
	/// </summary>
	static public string[] SolNoms;
	static public string[] SolModele;
	
	static public float[] SolMissileX=new float[50];
	static public float[] SolMissileY=new float[50];
	static public float[] SolMissileZ=new float[50];
	static public bool[] SolMissile2Crash = new bool[50];
	
	/// <summary>
	/// Count of targets found by the scan in Initialisation_Cibles_Sol; reset in Start.
	/// </summary>
	static public int NbSolEnnemis=0;

    // Use this for initialization
    void Start()
    {
		// The counters are cleared before Initialisation_Cibles_Sol runs, so each creator's
		// increments start from zero.
		Script_VelraTro.NbCiblesSol_Debut=0;
		Script_VelraTro.NbCiblesSol_Fin=0;
		NbSolEnnemis=0;
		
			
			// Clones the prefab and gives the clone a fixed name.
			GameObject goWeapon_cerveau = (GameObject) Instantiate (weapon_cerveau);
			goWeapon_cerveau.name = "Go_Weapon_Cerveau";
		
	
		
	        // Markers are looked up once here. Update reads the selected set every frame and
	        // throws if one of those entries is null.
	        GOpoint1_Piste1 = GameObject.Find("GOPoint1AtterPiste1");
	        GOpoint2_Piste1 = GameObject.Find("GOPoint2AtterPiste1");
	        GOpointvor_Piste1 = GameObject.Find("GOPointVorPiste1");
	
	        GOpoint1_Piste2 = GameObject.Find("GOPoint1AtterPiste2");
	        GOpoint2_Piste2 = GameObject.Find("GOPoint2AtterPiste2");
	        GOpointvor_Piste2 = GameObject.Find("GOPointVorPiste2");
	
	        GOpoint1_Piste3 = GameObject.Find("GOPoint1AtterPiste3");
	        GOpoint2_Piste3 = GameObject.Find("GOPoint2AtterPiste3");
	        GOpointvor_Piste3 = GameObject.Find("GOPointVorPiste3");
	
	        GOpoint1_Piste4 = GameObject.Find("GOPoint1AtterPiste4");
	        GOpoint2_Piste4 = GameObject.Find("GOPoint2AtterPiste4");
	        GOpointvor_Piste4 = GameObject.Find("GOPointVorPiste4");

			GOpoint1_Essex1 = GameObject.Find("GOpoint1Apontage");
	        GOpoint2_Essex1 = GameObject.Find("GOpoint2Apontage");
	        GOpointvor_Essex1 = GameObject.Find("GOpointVorPorteAvion");
																
	
	        // Results are cleared because static fields would otherwise carry values over from an
	        // earlier run.
	        DistanceVelratroBase1 = 0f;
	        DistanceXYZVelratroBase1 = 0f;
	        IlsAngleY = 0f;
	        DistanceVelratroVor = 0f;
	        
	        ModifRadar = true;
		
		// Builds the terrain and then the targets in one call; target numbering begins here.
		Initialisation_Cibles_Sol();
		
    }
	

    // Update is called once per frame
    void Update()
    {
		// Copies the marker coordinates of the selected approach each frame, so the fields follow
		// the marker objects if they move. No distances are computed here.
		if (RadarPosition == 1)
        {
            // The five blocks test distinct values, so at most one runs; they differ only in which
            // marker set they read.
            if (NoBaseILS == 1)
            {
                Base1X = GOpoint1_Piste1.transform.position.x;
                Base1Y = GOpoint1_Piste1.transform.position.y;
                Base1Z = GOpoint1_Piste1.transform.position.z;

                Base2X = GOpoint2_Piste1.transform.position.x;
                Base2Z = GOpoint2_Piste1.transform.position.z;

                VorX = GOpointvor_Piste1.transform.position.x;
                VorZ = GOpointvor_Piste1.transform.position.z;
            }
            if (NoBaseILS == 2)
            {
                Base1X = GOpoint1_Piste2.transform.position.x;
                Base1Y = GOpoint1_Piste2.transform.position.y;
                Base1Z = GOpoint1_Piste2.transform.position.z;

                Base2X = GOpoint2_Piste2.transform.position.x;
                Base2Z = GOpoint2_Piste2.transform.position.z;

                VorX = GOpointvor_Piste2.transform.position.x;
                VorZ = GOpointvor_Piste2.transform.position.z;
            }
            if (NoBaseILS == 3)
            {
                Base1X = GOpoint1_Piste3.transform.position.x;
                Base1Y = GOpoint1_Piste3.transform.position.y;
                Base1Z = GOpoint1_Piste3.transform.position.z;

                Base2X = GOpoint2_Piste3.transform.position.x;
                Base2Z = GOpoint2_Piste3.transform.position.z;

                VorX = GOpointvor_Piste3.transform.position.x;
                VorZ = GOpointvor_Piste3.transform.position.z;
            }
            if (NoBaseILS == 4)
            {
                Base1X = GOpoint1_Piste4.transform.position.x;
                Base1Y = GOpoint1_Piste4.transform.position.y;
                Base1Z = GOpoint1_Piste4.transform.position.z;

                Base2X = GOpoint2_Piste4.transform.position.x;
                Base2Z = GOpoint2_Piste4.transform.position.z;

                VorX = GOpointvor_Piste4.transform.position.x;
                VorZ = GOpointvor_Piste4.transform.position.z;
            }
			
			if (NoBaseILS == 5)
            {
                Base1X = GOpoint1_Essex1.transform.position.x;
                Base1Y = GOpoint1_Essex1.transform.position.y;
                Base1Z = GOpoint1_Essex1.transform.position.z;

                Base2X = GOpoint2_Essex1.transform.position.x;
                Base2Z = GOpoint2_Essex1.transform.position.z;

                VorX = GOpointvor_Essex1.transform.position.x;
                VorZ = GOpointvor_Essex1.transform.position.z;
            }
			
		
        }
        if (RadarPosition == 2)
        {
        }
        // Cleared every frame, whatever the value of RadarPosition.
        ModifRadar = false;
		
	 
    }

    /// <summary>
    /// Static entry point. It refreshes the marker coordinates the same way Update does, so the
    /// result does not depend on Update having run this frame, and then computes the distances. The
    /// steps must keep their order, because the line offset reads the dA and dB just produced by
    /// CalculEquationDroiteAB.
    /// </summary>
    public static void CalculDistanceBase1()
    {
        if (RadarPosition == 1)
        {
            if (NoBaseILS == 1)
            {
                Base1X = GOpoint1_Piste1.transform.position.x;
                Base1Y = GOpoint1_Piste1.transform.position.y;
                Base1Z = GOpoint1_Piste1.transform.position.z;

                Base2X = GOpoint2_Piste1.transform.position.x;
                Base2Z = GOpoint2_Piste1.transform.position.z;

                VorX = GOpointvor_Piste1.transform.position.x;
                VorZ = GOpointvor_Piste1.transform.position.z;
            }
            if (NoBaseILS == 2)
            {
                Base1X = GOpoint1_Piste2.transform.position.x;
                Base1Y = GOpoint1_Piste2.transform.position.y;
                Base1Z = GOpoint1_Piste2.transform.position.z;

                Base2X = GOpoint2_Piste2.transform.position.x;
                Base2Z = GOpoint2_Piste2.transform.position.z;

                VorX = GOpointvor_Piste2.transform.position.x;
                VorZ = GOpointvor_Piste2.transform.position.z;
            }
            if (NoBaseILS == 3)
            {
                Base1X = GOpoint1_Piste3.transform.position.x;
                Base1Y = GOpoint1_Piste3.transform.position.y;
                Base1Z = GOpoint1_Piste3.transform.position.z;

                Base2X = GOpoint2_Piste3.transform.position.x;
                Base2Z = GOpoint2_Piste3.transform.position.z;

                VorX = GOpointvor_Piste3.transform.position.x;
                VorZ = GOpointvor_Piste3.transform.position.z;
            }
            if (NoBaseILS == 4)
            {
                Base1X = GOpoint1_Piste4.transform.position.x;
                Base1Y = GOpoint1_Piste4.transform.position.y;
                Base1Z = GOpoint1_Piste4.transform.position.z;

                Base2X = GOpoint2_Piste4.transform.position.x;
                Base2Z = GOpoint2_Piste4.transform.position.z;

                VorX = GOpointvor_Piste4.transform.position.x;
                VorZ = GOpointvor_Piste4.transform.position.z;
            }
			
			
            if (NoBaseILS == 5)
            {
                Base1X = GOpoint1_Essex1.transform.position.x;
                Base1Y = GOpoint1_Essex1.transform.position.y;
                Base1Z = GOpoint1_Essex1.transform.position.z;

                Base2X = GOpoint2_Essex1.transform.position.x;
                Base2Z = GOpoint2_Essex1.transform.position.z;

                VorX = GOpointvor_Essex1.transform.position.x;
                VorZ = GOpointvor_Essex1.transform.position.z;
            }

        }
        if (RadarPosition == 2)
        {
        }


        // Squared horizontal distance from Base1 to the aircraft. Example: Base1 at (0, 0, 0) and
        // the aircraft at (300, 40, 400) give 90000 + 160000 = 250000.
        tmp = (Mathf.Abs((Base1X - Script_VelraTro.posX) * (Base1X - Script_VelraTro.posX))
	                	     + (Mathf.Abs((Base1Z - Script_VelraTro.posZ) * (Base1Z - Script_VelraTro.posZ))));

        // Zero means the aircraft is exactly above or below Base1. In that case both distances and
        // the Vor distance are reset, while IlsAngleY and DistanceAlignementXZ keep their previous
        // values.
        if (tmp > 0)
        {
            // Continuing the example, the horizontal distance is sqrt(250000) = 500 and the 3D
            // distance is sqrt(250000 + 40²) = sqrt(251600) ≈ 501.6.
            DistanceVelratroBase1 = (Mathf.Sqrt(tmp));
            DistanceXYZVelratroBase1 = Mathf.Sqrt((DistanceVelratroBase1 * DistanceVelratroBase1) + ((Script_VelraTro.posY - Base1Y) * (Script_VelraTro.posY - Base1Y)));

            // Equal distances mean the aircraft is level with Base1; the angle, offset and Vor
            // distance are then not recomputed and keep their last values. Inside the branch, the
            // ratio passed to Acos lies strictly between 0 and 1.
            if ((DistanceXYZVelratroBase1 > DistanceVelratroBase1) && (DistanceVelratroBase1 > 0))
            {
                // The arc cosine of horizontal over 3D distance, converted to degrees: acos(500 /
                // 501.6) ≈ 4.57°, the same as atan(40 / 500). The sign of the height difference is
                // lost, so an aircraft below Base1 also gives a positive angle.
                IlsAngleY = Mathf.Acos(DistanceVelratroBase1 / DistanceXYZVelratroBase1) / Mathf.PI * 180f;
                CalculEquationDroiteAB();
                DistanceVelratroVsDroiteAB();
                CalculDistanceVelratroVor();
            }
        }
        else
        {
            DistanceVelratroBase1 = 0f;
            DistanceXYZVelratroBase1 = 0f;
            DistanceVelratroVor = 0f;

        }
	}

    /// <summary>
    /// Builds the runway line through Base1 and Base2 in the X–Z plane as z = dA·x + dB. Example:
    /// Base1 (0, 0) and Base2 (100, 50) give dA = (0 − 50) / (0 − 100) = 0.5 and dB = 0 − 0.5·0 =
    /// 0.
    /// </summary>
    public static void CalculEquationDroiteAB()
    {
        // Equal X values would divide by zero. In that case dA and dB do not describe the line,
        // and DistanceVelratroVsDroiteAB handles this case from the raw coordinates instead.
        if (Base1X == Base2X)
        {
            dA = 0;
            dB = Base1Z;

        }
        else
        {
            dA = (Base1Z - Base2Z) / (Base1X - Base2X);
            dB = (Base1Z) - (dA * Base1X);
        }
    }



    /// <summary>
    /// Computes the aircraft's signed offset from the Base1–Base2 line. It must run after
    /// CalculEquationDroiteAB, because it reads dA and dB.
    /// </summary>
    public static void DistanceVelratroVsDroiteAB()
    {
        // Axis-aligned runways use a plain coordinate difference along the other axis, signed by
        // side. With Base1X = Base2X = 100 and posX = 130, the offset is −30.
        if (Base1X == Base2X || Base1Z == Base2Z)
        {
            if (Base1X == Base2X) { DistanceAlignementXZ = Base1X - Script_VelraTro.posX; }
            else { DistanceAlignementXZ = Base1Z - Script_VelraTro.posZ; }
        }
        else
        {
            // Point-to-line distance |−dA·x + z − dB| / √(dA² + 1). With dA = 0.5, dB = 0 and the
            // aircraft at (100, 100), this is |−50 + 100| / √1.25 ≈ 44.7.
            DistanceAlignementXZ = (Mathf.Abs(((-dA) * Script_VelraTro.posX) + Script_VelraTro.posZ - dB)) / (Mathf.Sqrt((dA * dA) + 1));

            if (dA != 0)
            {
                // The sign comes from comparing posX with the x on the line at the aircraft's z.
                // For (100, 100) that x is 200, so the offset stays +44.7. For (100, 0) it is 0,
                // so the offset becomes −44.7.
                if (Script_VelraTro.posX > (Script_VelraTro.posZ - dB) / dA)
                {
                    DistanceAlignementXZ = -1 * DistanceAlignementXZ;
                }
            }
        }
    }


    /// <summary>
    /// Horizontal distance from the aircraft to the third marker, computed like the Base1 distance.
    /// A zero squared distance gives 0 without calling Sqrt.
    /// </summary>
    public static void CalculDistanceVelratroVor()
    {

        tmp = (Mathf.Abs((VorX - Script_VelraTro.posX) * (VorX - Script_VelraTro.posX))
	                	     + (Mathf.Abs((VorZ - Script_VelraTro.posZ) * (VorZ - Script_VelraTro.posZ))));

        if (tmp > 0)
        {
            DistanceVelratroVor = (Mathf.Sqrt(tmp));
        }
        else
        {
            DistanceVelratroVor = 0f;


        }
    }
	
	
	
	
	//***********************************************************************
	public void Creation_Paysages()
    {

	
        // Map clone at the origin with no rotation. All terrain clones here are created without a
        // parent, so their positions are world coordinates.
        CreateGo_Map_Carre_Bases(new Vector3(0, 0, 0), Quaternion.Euler(0, 0, 0));
		
		// Four clones, one per quadrant, at the ±30000 offsets in X and Z. The names they receive
		// are the parents that the tank, battery and building creators search for, so these calls
		// must come before any target is spawned.
		Create_GameObject_AmeriqueNord_BMP_ARA(new Vector3(30000, 0, 30000), Quaternion.Euler(0, 0, 0));
		Create_GameObject_AmeriqueNord_BMP_DES(new Vector3(30000, 0, -30000), Quaternion.Euler(0, 0, 0));
		Create_GameObject_AmeriqueNord_BMP_MON(new Vector3(-30000, 0, 30000), Quaternion.Euler(0, 0, 0));
		Create_GameObject_AmeriqueNord_BMP_SYR(new Vector3(-30000, 0, -30000), Quaternion.Euler(0, 0, 0));
		
		// Mountain clone at X −50000, Y −45. For mission 35 a child object is added as well.
		Create_Go_Montagne_ILES1(new Vector3(-50000, -45, 0), Quaternion.Euler(0, 0, 0));
       
	}
	//---------------------------------------------------------------------
	 private void CreateGo_Map_Carre_Bases(Vector3 PositionMer, Quaternion RotationMer)
     {


             // The Instantiate() function will return the created object
             GameObject t = (GameObject)Instantiate(Map_Carre_Bases);

             // passing the game object into Instantiate will clone that object
             t.transform.position = PositionMer;
             t.transform.rotation = RotationMer;
             // The fixed name is how other code can locate the clone with GameObject.Find.
             t.name = "Go_Map_Carre_Bases";


     }
	//---------------------------------------------------------------------
	 private void Create_GameObject_AmeriqueNord_BMP_ARA(Vector3 PositionMer, Quaternion RotationMer)
     {

         // Same clone-place-name pattern as the map. The name set here is one of the parent names
         // passed to the target creators.
         GameObject t = (GameObject)Instantiate(AmeriqueNord_BMP_ARA);
         t.transform.position = PositionMer;
         t.transform.rotation = RotationMer;
         t.name = "Go_AmeriqueNord_BMP_ARA";
		
	} 
	 //-------------------------------------
	 private void Create_GameObject_AmeriqueNord_BMP_DES(Vector3 PositionMer, Quaternion RotationMer)
     {

         // Same pattern; its name is used as a parent in missions 71, 73, 75 and both
         // quadrant-pair missions.
         GameObject t = (GameObject)Instantiate(AmeriqueNord_BMP_DES);
         t.transform.position = PositionMer;
         t.transform.rotation = RotationMer;
         t.name = "Go_AmeriqueNord_BMP_DES";
		
	} 
	 //-------------------------------------
	 private void Create_GameObject_AmeriqueNord_BMP_MON(Vector3 PositionMer, Quaternion RotationMer)
     {

         // Same pattern; its name is used as a parent in the 43, 63, 65 and 75 blocks.
         GameObject t = (GameObject)Instantiate(AmeriqueNord_BMP_MON);
         t.transform.position = PositionMer;
         t.transform.rotation = RotationMer;
         t.name = "Go_AmeriqueNord_BMP_MON";
		
	} 
	 //-------------------------------------
	 private void Create_GameObject_AmeriqueNord_BMP_SYR(Vector3 PositionMer, Quaternion RotationMer)
     {

         // Same pattern; its name is used as a parent in the 42, 62, 72, 45, 65 and 75 blocks.
         GameObject t = (GameObject)Instantiate(AmeriqueNord_BMP_SYR);
         t.transform.position = PositionMer;
         t.transform.rotation = RotationMer;
         t.name = "Go_AmeriqueNord_BMP_SYR";
		
	} 
	
	
	 //---------------------------------------------------------------------
	 private void Create_Go_Montagne_ILES1(Vector3 PositionMer, Quaternion RotationMer)
     {

         GameObject t = (GameObject)Instantiate(Montagne_ILES1);
         t.transform.position = PositionMer;
         t.transform.rotation = RotationMer;
         t.name = "Go_Montagne_ILES1";
		
         // For mission 35 only, a SauvetageF18 clone is attached. The parent lookup runs after the
         // mountain clone exists; if no active object has that name, Find returns null and the
         // .transform access throws.
         if (Script_VelraTro.mission == 35)
         {		
			GameObject j = (GameObject)Instantiate(SauvetageF18);
		    j.transform.parent = GameObject.Find("bloc_Ile7_Montagne_6").transform;
            // Position in the parent's local space, so the parent's scale and rotation apply to
            // it.
            j.transform.localPosition = new Vector3(-0.526f, 0.62f, -0.0628f);
	        j.transform.localRotation = Quaternion.Euler(0, 0, 0);
	        j.name = "Go_sauvetage";
		}
	 
	} 	 
	
	
	//---------------------------------------------------------------------
     private void CreateIlots(Vector3 PositionMer, Quaternion RotationMer)
     {


        // The Instantiate() function will return the created object
        GameObject t = (GameObject)Instantiate(ilots);

        // passing the game object into Instantiate will clone that object
        t.transform.position = PositionMer;
        t.transform.rotation = RotationMer;
        t.name = "Go_ILOTS";
	
	}
	
	
	//---------------------------------------------------------------------
     private void CreatePaysage20151220(Vector3 PositionMer, Quaternion RotationMer)
     {


        // The Instantiate() function will return the created object
        GameObject t = (GameObject)Instantiate(Paysage20151220);

        // passing the game object into Instantiate will clone that object
        t.transform.position = PositionMer;
        t.transform.rotation = RotationMer;
        t.name = "Go_Paysage20151220";
	
	}
	
	//---------------------------------------------------------------------
     private void CreatePaysage20151220_renom1(Vector3 PositionMer, Quaternion RotationMer)
     {


        // The Instantiate() function will return the created object
        GameObject t = (GameObject)Instantiate(Paysage20151220_renom1);

        // passing the game object into Instantiate will clone that object
        t.transform.position = PositionMer;
        t.transform.rotation = RotationMer;
        t.name = "Go_Paysage20151220_renom1";
	
	}
	
	//---------------------------------------------------------------------
     private void CreatePaysage20151221(Vector3 PositionMer, Quaternion RotationMer)
     {


        // The Instantiate() function will return the created object
        GameObject t = (GameObject)Instantiate(Paysage20151221);

        // passing the game object into Instantiate will clone that object
        t.transform.position = PositionMer;
        t.transform.rotation = RotationMer;
        t.name = "Go_Paysage20151221";
	
	}
	
	//---------------------------------------------------------------------
     private void CreatePaysage20151221_2(Vector3 PositionMer, Quaternion RotationMer)
     {


        // The Instantiate() function will return the created object
        GameObject t = (GameObject)Instantiate(Paysage20151221_2);

        // passing the game object into Instantiate will clone that object
        t.transform.position = PositionMer;
        t.transform.rotation = RotationMer;
        t.name = "Go_Paysage20151221_2";
	
	}
	
	//---------------------------------------------------------------------
     private void CreatePaysage20151223(Vector3 PositionMer, Quaternion RotationMer)
     {


        // The Instantiate() function will return the created object
        GameObject t = (GameObject)Instantiate(Paysage20151223);

        // passing the game object into Instantiate will clone that object
        t.transform.position = PositionMer;
        t.transform.rotation = RotationMer;
        t.name = "Go_Paysage20151223";
	
	}
	//---------------------------------------------------------------------
     private void CreatePaysage20151223_renom1(Vector3 PositionMer, Quaternion RotationMer)
     {


        // The Instantiate() function will return the created object
        GameObject t = (GameObject)Instantiate(Paysage20151223_renom1);

        // passing the game object into Instantiate will clone that object
        t.transform.position = PositionMer;
        t.transform.rotation = RotationMer;
        t.name = "Go_Paysage20151223_renom1";
	
	}

	
	
	
	/*************************************************************/
	
	public void Initialisation_Cibles_Sol()
	{
	
	
		// Reset before any creator runs, so the first registered target receives number 0.
		NoCibleSol = -1;
		
		// Terrain must exist before the mission blocks. The target creators parent to terrain
		// clones by name and skip a target without notice when its parent is absent.
		Creation_Paysages();
		
		
		int t=0;
		
	
		// These two arrays are recreated on each call. The other Sol arrays are reused, and only
		// the slots reset in the loop below are cleared.
		SolNoms=new string[50];
		SolModele=new string[50];
			
			// The bound of 49 covers every slot of the 50-element arrays.
			for(t=0; t<=49; t++)
			{
				SolNoms[t]=string.Empty;
				SolModele[t]=string.Empty;
				
				SolCibleExiste[t]=false;
				SolMissile[t]=-1;
				SolMissile2Crash[t]= false;
				
			}
		
		//---------------------------------
	if(Script_VelraTro.mission==41)
	{
	
		// Each mission block spawns a fixed set of targets; the tested mission values are all
		// distinct, so at most one block runs. Positions are local to the named terrain clone, so
		// the same vector under different parents lands in different world places. Here, if all
		// parents exist, the batteries become targets 0 and 1 and the tanks 2 to 4.
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(252,35.2f,-208),Quaternion.Euler (0, 0, 0));
		
		// Example: with an unrotated, unit-scale parent at (30000, 0, 30000), local (12440, 34.4,
		// 6857) would land at world (42440, 34.4, 36857).
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(12440,34.4f,6857),Quaternion.Euler (0, 0, 0));
		
		CreateTankTigre("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(0,35.1f,-183),Quaternion.Euler (0, 0, 0));
		CreateTankTigre("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(38,35.1f,-170),Quaternion.Euler (0, 0, 0));
		CreateTankTigre("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(61,35.1f,-118),Quaternion.Euler (0, 0, 0));
	}
		//---------------------------------
	if(Script_VelraTro.mission==61)
	{
	
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(252,35.2f,-208),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(12440,34.4f,6857),Quaternion.Euler (0, 0, 0));
		
		// The non-zero Y rotation turns this tank 130° about its parent's vertical axis.
		CreateTankTigre("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(0,35.1f,10139),Quaternion.Euler (0, 130, 0));
		CreateTankTigre("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(-3559,35.1f,9413),Quaternion.Euler (0, 0, 0));
		CreateTankTigre("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(-6842,35.1f,1236),Quaternion.Euler (0, 0, 0));
	}
		//---------------------------------
	if(Script_VelraTro.mission==71)
	{
	
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(252,35.2f,-208),Quaternion.Euler (0, 0, 0));
		
		CreateTankTigre("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(-5947,35.1f,-9497),Quaternion.Euler (0, 0, 0));
		
		CreateTankTigre("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(2946,35.1f,-3234),Quaternion.Euler (0, 0, 0));
		
		
		// Targets can be split across two terrain clones; numbering continues across parents in
		// call order.
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_DES", 
									new Vector3(12440,34.4f,6857),Quaternion.Euler (0, 0, 0));
		
		CreateTankTigre("Go_AmeriqueNord_BMP_DES", 
									new Vector3(-6111,35.1f,966),Quaternion.Euler (0, 0, 0));
		
		CreateTankTigre("Go_AmeriqueNord_BMP_DES", 
									new Vector3(12614,35.1f,7474),Quaternion.Euler (0, 0, 0));

	}
	
		//---------------------------------
	if(Script_VelraTro.mission==42)
	{
	
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(12440,34.4f,6857),Quaternion.Euler (0, 0, 0));
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		// Buildings receive a non-uniform scale inside CreateImmeuble, while the tank and battery
		// creators use unit local scale.
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(0,47,538),Quaternion.Euler (0, 0, 0));
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(-5,47,624),Quaternion.Euler (0, 0, 0));
		
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(115,47,612),Quaternion.Euler (0, 0, 0));
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(81,47,520),Quaternion.Euler (0, 0, 0));
		
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(3489,35.1f,3657),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(13624,32.9f,14094),Quaternion.Euler (0, 0, 0));

	}
    
		//---------------------------------
	if(Script_VelraTro.mission==62)
	{
	
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(12440,34.4f,6857),Quaternion.Euler (0, 0, 0));
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(-5366,47.9f,-11646),Quaternion.Euler (0, 0, 0));
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(-11760,47.9f,10161),Quaternion.Euler (0, 0, 0));
		
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(7307,47.9f,-1941),Quaternion.Euler (0, 0, 0));
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(17013,47.9f,12780),Quaternion.Euler (0, 0, 0));
		
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(3489,35.1f,3657),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(13624,32.9f,14094),Quaternion.Euler (0, 0, 0));

	}
	//---------------------------------
	if(Script_VelraTro.mission==72)
	{
	
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(12440,34.4f,6857),Quaternion.Euler (0, 0, 0));
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(0,47,538),Quaternion.Euler (0, 0, 0));
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(-5,47,624),Quaternion.Euler (0, 0, 0));
		
		// The second half of this block moves to a different parent, so these local positions
		// resolve against that clone instead.
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(3489,35.1f,3657),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(13624,32.9f,14094),Quaternion.Euler (0, 0, 0));
		
		CreateImmeuble("Go_AmeriqueNord_BMP_ARA",
									new Vector3(115,47,612),Quaternion.Euler (0, 0, 0));
		CreateImmeuble("Go_AmeriqueNord_BMP_ARA",
									new Vector3(81,47,520),Quaternion.Euler (0, 0, 0));

	}
	
	
	//---------------------------------
	if(Script_VelraTro.mission==43)
	{
	
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(3489,35.1f,3657),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(13624,32.9f,14094),Quaternion.Euler (0, 0, 0));
		
		CreateImmeuble("Go_AmeriqueNord_BMP_MON",
									new Vector3(0,47,538),Quaternion.Euler (0, 0, 0));

	}
	//-----------------
	if(Script_VelraTro.mission==63)
	{
	
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(3489,35.1f,3657),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(13624,32.9f,14094),Quaternion.Euler (0, 0, 0));
		
		CreateImmeuble("Go_AmeriqueNord_BMP_MON",
									new Vector3(0,47,538),Quaternion.Euler (0, 0, 0));

	}
	
	//-----------------
	if(Script_VelraTro.mission==73)
	{
	
		// Eight batteries: the same four local positions under two parents give distinct world
		// positions.
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(3489,35.1f,3657),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(13624,32.9f,14094),Quaternion.Euler (0, 0, 0));
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_DES", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_DES", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_DES", 
									new Vector3(3489,35.1f,3657),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_DES", 
									new Vector3(13624,32.9f,14094),Quaternion.Euler (0, 0, 0));

	}

	
	//-----------------------------
	if(Script_VelraTro.mission==44)
	{
	
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		
		// Ships take world coordinates and no parent, so they are placed whichever terrain clones
		// exist.
		CreateBateauRusse1(new Vector3(-44000,1.18f,11000),Quaternion.Euler (0, 45, 0));
				
				
		CreateBateauRusse1(new Vector3(-50000,1.18f,6200),Quaternion.Euler (0, 45, 0));
				
				
		CreateBateauRusse1(new Vector3(-48000,1.18f,8000),Quaternion.Euler (0, 45, 0));

	}
	
	//-----------/
	if(Script_VelraTro.mission==64)
	{
	
	
		
		// Ship positions here are in world space, like every ship in the blocks below.
		CreateBateauRusse1(new Vector3(-54000,1.18f,11000),Quaternion.Euler (0, 45, 0));
				
				
		CreateBateauRusse1(new Vector3(-60000,1.18f,6200),Quaternion.Euler (0, 45, 0));
				
				
		CreateBateauRusse1(new Vector3(-58000,1.18f,8000),Quaternion.Euler (0, 45, 0));

	}
	
	//-----------------------/
	if(Script_VelraTro.mission==74)
	{
	
	
		// Six ships, all with the same 45° heading.
		CreateBateauRusse1(new Vector3(36371,1.18f,49861),Quaternion.Euler (0, 45, 0));
				
				
		CreateBateauRusse1(new Vector3(42125,1.18f,49861),Quaternion.Euler (0, 45, 0));
				
		CreateBateauRusse1(new Vector3(49537,1.18f,38101),Quaternion.Euler (0, 45, 0));
				
		CreateBateauRusse1(new Vector3(39913,1.18f,24743),Quaternion.Euler (0, 45, 0));
				
		CreateBateauRusse1(new Vector3(16736,1.18f,34239),Quaternion.Euler (0, 45, 0));
				
		CreateBateauRusse1(new Vector3(48241,1.18f,44833),Quaternion.Euler (0, 45, 0));

	}
	
	//-----------------------------
	if(Script_VelraTro.mission==45)
	{
	
		// Targets spread over three terrain clones; numbering follows call order across them.
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_DES", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_DES", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(115,47,612),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		CreateTankTigre("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(-5947,35.1f,-9497),Quaternion.Euler (0, 0, 0));

	}
	
	//-----------------------------
	if(Script_VelraTro.mission==65)
	{
	
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_DES", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_DES", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		// If every parent exists, this block registers ten targets, numbered 0 to 9, with the two
		// ships last.
		CreateBateauRusse1(new Vector3(36371,1.18f,49861),Quaternion.Euler (0, 45, 0));
				
				
		CreateBateauRusse1(new Vector3(42125,1.18f,49861),Quaternion.Euler (0, 45, 0));

	}
	
	//-----------------------------/
	if(Script_VelraTro.mission==75)
	{
	
		// Mixed block across four terrain clones plus two ships placed in world space.
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(785,34.9f,-17697),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(6752,34.4f,4547),Quaternion.Euler (0, 0, 0));
		
		CreateImmeuble("Go_AmeriqueNord_BMP_SYR",
									new Vector3(115,47,612),Quaternion.Euler (0, 0, 0));
		
		CreateTankTigre("Go_AmeriqueNord_BMP_SYR", 
									new Vector3(-5947,35.1f,-9497),Quaternion.Euler (0, 0, 0));
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_DES", 
									new Vector3(12440,34.4f,6857),Quaternion.Euler (0, 0, 0));
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_ARA", 
									new Vector3(12440,34.4f,6857),Quaternion.Euler (0, 0, 0));
		
		
		CreateBateauRusse1(new Vector3(36371,1.18f,49861),Quaternion.Euler (0, 45, 0));
				
				
		CreateBateauRusse1(new Vector3(42125,1.18f,49861),Quaternion.Euler (0, 45, 0));
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(12440,34.4f,6857),Quaternion.Euler (0, 0, 0));
		
		
		CreateBatterieMissiles("Go_AmeriqueNord_BMP_MON", 
									new Vector3(12440,34.4f,6857),Quaternion.Euler (0, 0, 0));

	}

		
		
		
		

			// Scans all 50 possible names. Each target found under its creator-assigned name has
			// its world position recorded, is renamed to Sol plus the same number and is flagged
			// as existing. The positions are taken once here.
			int x;
			for(x=0; x<=49; x++)
			{
			
				// GameObject.Find returns only active objects, so an inactive target is not
				// registered even though a number was assigned to it.
				GameObject test=GameObject.Find("CibleSol"+x);
			
				if(test!=null)
				{
					SolEnnemiX[x]=test.transform.position.x;
					SolEnnemiY[x]=test.transform.position.y;
					SolEnnemiZ[x]=test.transform.position.z;
					SolNoms[x]="Sol"+x;
					// After renaming, running this scan again would no longer match these objects,
					// because they no longer carry the CibleSol name.
					test.name=SolNoms[x];
					SolCibleExiste[x]=true;
					// Counts found targets, whereas NbCiblesSol_Debut counts created ones; the two
					// differ only when a created target is not found here.
					NbSolEnnemis++;
				}
			}
		

		
	}
	 
	 
	 
	 
	 /*******bateaux***************/
	 	 //---------------------------------------------------------------------
     private void CreateBateauRusse1(Vector3 PositionMer, Quaternion RotationMer)
     {


        // The Instantiate() function will return the created object
        GameObject t = (GameObject)Instantiate(bateauRusse1);

        // passing the game object into Instantiate will clone that object
        t.transform.position = PositionMer;
        // The ship is placed directly in world space, with no parent and no existence check,
        // unlike the other three creators.
        t.transform.rotation = RotationMer;
		
		 
		 // The pre-increment hands out the next number, and the scan in Initialisation_Cibles_Sol
		 // looks for the name CibleSol plus that number. A 51st target would index past the end of
		 // the Sol arrays.
		 NoCibleSol++;
        t.name = "CibleSol"+NoCibleSol;
		SolModele[NoCibleSol]="Ship";
		
		// Ships get 100 weapons. The explosion flag is cleared, and both Script_VelraTro counters
		// rise together.
		SolNbWeapons[NoCibleSol] = 100;
		SolExplosion[NoCibleSol] = false;
		Script_VelraTro.NbCiblesSol_Debut++;
		Script_VelraTro.NbCiblesSol_Fin++;
	
	}
	 
	 /*******tank***************/
	 	 //---------------------------------------------------------------------
     private void CreateTankTigre(string NomParent, Vector3 PositionLocale, Quaternion RotationLocale)
     {
		
		// The whole spawn is skipped when no active object has the parent name, so no number is
		// consumed and the counters stay unchanged.
		if(GameObject.Find(NomParent) != null)
		  {
		 
		 
        	// The Instantiate() function will return the created object
	   	  GameObject t;
		  Transform GOParent = GameObject.Find(NomParent).transform;
		  t = (GameObject)Instantiate(tankTigre);
		  // Parenting happens before the local position and rotation are set, so those values are
		  // interpreted in the parent's space.
		  t.transform.parent = GOParent.transform;
		  
		  
		  t.transform.localPosition = PositionLocale;
		  t.transform.localRotation = RotationLocale;
		  // A local scale of 1 means the tank takes on the parent's world scale.
		  t.transform.localScale = new Vector3(1f,1f,1f);
		  
		  // Number, name, label and counters follow the same scheme as CreateBateauRusse1; tanks
		  // get 0 weapons.
		  NoCibleSol++;
		  t.name = "CibleSol"+NoCibleSol;
		  SolModele[NoCibleSol]="Tank";
		
		  SolNbWeapons[NoCibleSol] = 0;
		  SolExplosion[NoCibleSol] = false;
		  Script_VelraTro.NbCiblesSol_Debut++;
		  Script_VelraTro.NbCiblesSol_Fin++;
		  
		  
		  }
	}
	 
	 /*******batterie missiles***************/
	 	 //---------------------------------------------------------------------
     private void CreateBatterieMissiles(string NomParent, Vector3 PositionLocale, Quaternion RotationLocale)
     {
		
		// Same structure as CreateTankTigre, differing in the prefab, the SolModele label and a
		// weapon count of 100.
		if(GameObject.Find(NomParent) != null)
		  {
		 
		 
        	// The Instantiate() function will return the created object
	   	  GameObject t;
		  Transform GOParent = GameObject.Find(NomParent).transform;
		  t = (GameObject)Instantiate(batterieMissiles);
		  t.transform.parent = GOParent.transform;
		  
		  
		  t.transform.localPosition = PositionLocale;
		  t.transform.localRotation = RotationLocale;
		  t.transform.localScale = new Vector3(1f,1f,1f);
		  
		  // Numbering and counters are shared with every other creator, so batteries and tanks
		  // draw from one sequence.
		  NoCibleSol++;
		  t.name = "CibleSol"+NoCibleSol;
		  SolModele[NoCibleSol]="Anti-Aircraft Weapons";
		
		  SolNbWeapons[NoCibleSol] = 100;
		  SolExplosion[NoCibleSol] = false;
		  Script_VelraTro.NbCiblesSol_Debut++;
		  Script_VelraTro.NbCiblesSol_Fin++;
		  
		  
		  }
	}
	
	 
	 /*******immeuble***************/
	 	 //---------------------------------------------------------------------
     private void CreateImmeuble(string NomParent, Vector3 PositionLocale, Quaternion RotationLocale)
     {
		
		// Same structure as CreateTankTigre, differing in the prefab, the label and a non-uniform
		// local scale.
		if(GameObject.Find(NomParent) != null)
		  {
		 
		 
        	// The Instantiate() function will return the created object
	   	  GameObject t;
		  Transform GOParent = GameObject.Find(NomParent).transform;
		  t = (GameObject)Instantiate(immeuble);
		  t.transform.parent = GOParent.transform;
		  
		  
		  t.transform.localPosition = PositionLocale;
		  t.transform.localRotation = RotationLocale;
		  // The scale is relative to the parent, so the final world size is this value multiplied
		  // by the parent's scale.
		  t.transform.localScale = new Vector3(4.2f ,4.5f ,3.64f);
		  
		  NoCibleSol++;
		  t.name = "CibleSol"+NoCibleSol;
		  SolModele[NoCibleSol]="Ennemy";
		
		  // Buildings get 0 weapons, like tanks.
		  SolNbWeapons[NoCibleSol] = 0;
		  SolExplosion[NoCibleSol] = false;
		  Script_VelraTro.NbCiblesSol_Debut++;
		  Script_VelraTro.NbCiblesSol_Fin++;
		  
		  
		  }
	}

} // class Base1
