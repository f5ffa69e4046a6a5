/*
 * Each frame, this code checks whether the aircraft object named "GOCockpit" has dropped into any
 * of several hundred hard-coded rectangles laid out around a root object, and raises the crash
 * flag on Script_VelraTro if it has. Start caches the aircraft and the root object once. Update
 * checks two cheap gates: the aircraft's height, then this object's parent name together with a
 * matching static flag. It then records the root's world X and Z and walks a fixed list of boxes,
 * calling VerifieCrashGround for each with an offset and size relative to that root.
 * VerifieCrashGround runs a strict inside test on X and Z. When Mydebug is set, it hands the same
 * box to debugVision, which spawns a marker cube labelled with the current NoTest value.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// MonoBehaviour whose whole state lives in private fields. Update rewrites these fields for every
/// box before each call, so after a frame they hold only the last box's values. Nothing outside the
/// class reads them, apart from the public CubeDebogue slot.
/// </summary>
public class GroundTestAmeriqueNord : MonoBehaviour
{

	/// <summary>
	/// Label of the box being checked. Update writes it before each VerifieCrashGround call. Only
	/// debugVision reads it, to name the marker cube, so it has no effect on crash detection.
	/// </summary>
	private int NoTest;
	/// <summary>
	/// Prefab cloned by debugVision. Being public, Unity serializes it, so it is expected to be
	/// assigned in the Inspector. If it is unset, Instantiate fails when a debug cube is requested.
	/// </summary>
	public GameObject CubeDebogue;
	/// <summary>
	/// Switch that makes VerifieCrashGround also call debugVision. It is set to false both in Start
	/// and at the end of every Update, and it is checked once per box call.
	/// </summary>
	private bool Mydebug;
	/// <summary>
	/// Aircraft object resolved by name in Start. Update and VerifieCrashGround read its world
	/// position every frame, so a missing "GOCockpit" object leaves this null and the first access
	/// in Update throws.
	/// </summary>
	private GameObject MonAvion;
	/// <summary>
	/// Root object found in Start. Its world X and Z are the origin for every box offset, and
	/// debugVision parents the marker cubes to it.
	/// </summary>
	private GameObject MonTerrain;
	/// <summary>
	/// World X of the root object, captured in Update just before the box list runs.
	/// VerifieCrashGround adds each box's X offset to it, so it must be written before the first
	/// call in a frame.
	/// </summary>
	private float ParentCentreX;
	/// <summary>
	/// World Z counterpart of ParentCentreX, written at the same moment and used the same way for
	/// the Z bounds.
	/// </summary>
	private float ParentCentreZ;
	/// <summary>
	/// Full width of the current box along X. VerifieCrashGround halves it to get the distance from
	/// the box centre to each edge, so 1000 means 500 on either side.
	/// </summary>
	private float ColliderScaleX;
	/// <summary>
	/// Full depth of the current box along Z, halved in the same way as ColliderScaleX.
	/// </summary>
	private float ColliderScaleZ;
	/// <summary>
	/// X offset of the current box centre from ParentCentreX, in world units.
	/// </summary>
	private float ColliderPositionX;
	/// <summary>
	/// Z offset of the current box centre from ParentCentreZ, in world units.
	/// </summary>
	private float ColliderPositionZ;
	/// <summary>
	/// Height limit handed to VerifieCrashGround. Update sets it to 35 and never changes it between
	/// calls, so every box uses the same limit.
	/// </summary>
	private float AltitudeCrash;

	/// <summary>
	/// Runs once before the first Update. Both lookups here use GameObject.Find, which searches
	/// active objects by name and returns null when there is no match.
	/// </summary>
	void Start ()
	{

		// Looked up by name rather than by reference. If several active objects share the name
		// "GOCockpit", which one is returned is not specified.
		MonAvion = GameObject.Find ("GOCockpit");		
		// Finds an object whose name equals this object's hierarchy root name. If that name is
		// unique, this is the root itself; if it is shared, Find may return a different object
		// with the same name.
		MonTerrain = GameObject.Find (transform.root.gameObject.name);
		
		//debug eventuel:
		Mydebug = false;


	}


	/// <summary>
	/// Runs every frame. The work is nested behind two gates so that the long box list is evaluated
	/// only when the aircraft is low and this object's parent is one of four named objects whose
	/// matching flag is set.
	/// </summary>
	void Update ()
	{
						
		// The test is strict: at y = 35 exactly nothing below runs, while at y = 34.9 the parent
		// check is made. Because the aircraft position cannot change during this frame, the later
		// y <= 35 test in VerifieCrashGround always passes for calls made from here.
		if (MonAvion.transform.position.y < 35) {//facilite pour ne pas avoir a faire la verif tout le temps
						
			// Each of the four parent names is paired with its own static flag on Script_VelraTro.
			// Example: with parent "Go_AmeriqueNord_BMP_DES", only proche_DES matters, and the
			// other three flags are ignored. If the parent name matches none of the four, no box
			// is checked this frame.
			if ((transform.parent.name == "Go_AmeriqueNord_BMP_ARA" && Script_VelraTro.proche_ARA) || (transform.parent.name == "Go_AmeriqueNord_BMP_DES" && Script_VelraTro.proche_DES) || (transform.parent.name == "Go_AmeriqueNord_BMP_SYR" && Script_VelraTro.proche_SYR) || (transform.parent.name == "Go_AmeriqueNord_BMP_MON" && Script_VelraTro.proche_MON)) {
				//facilite pour ne pas avoir a faire la verif tout le temps
			
				
				ParentCentreX = MonTerrain.transform.position.x;
				// Together with the X line above, this snapshots the root object's world position
				// once per frame. Each box then needs only a fixed offset, and if the root is
				// moved, every box moves with it.
				ParentCentreZ = MonTerrain.transform.position.z;
				



				// The same 35 as the Update gate. Since VerifieCrashGround compares with <=, the
				// only height the two tests treat differently is exactly 35, which never reaches
				// the calls.
				AltitudeCrash = 35;
				





				
					// Every block below follows the same order: set NoTest, then the two offsets
					// and the two sizes, then call. The call reads the values at that moment, so
					// changing a block affects only its own box. This first box spans X from
					// -17400 to -16400 and Z from 7892.5 to 9147.5 relative to the root.
					NoTest=1;
					ColliderPositionX = -16900;
					ColliderPositionZ = 8520;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1255;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					
					// Spans X -16882 to -15882 and Z 8052.5 to 9419.5. Its X range overlaps the
					// previous box between -16882 and -16400. That is harmless, because a hit in
					// either box only sets the same two flags.
					NoTest=2;
					ColliderPositionX = -16382;
					ColliderPositionZ = 8736;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1367;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

					// With width 1000 the half-width is 500, so X runs from -16460 to -15460. With
					// depth 1151 the half-depth is 575.5, so Z runs from 8347.5 to 9498.5.
					NoTest=3;
					ColliderPositionX = -15960;
					ColliderPositionZ = 8923;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1151;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=4;
					ColliderPositionX = -15222;
					ColliderPositionZ = 9095;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1023;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The first box with width 1540, which gives a half-width of 770: X -15401 to
					// -13861 and Z 8673 to 9799. Widths of 1540 continue through the NoTest 42
					// block.
					NoTest=5;
					ColliderPositionX = -14631;
					ColliderPositionZ = 9236;
					ColliderScaleX = 1540;
					ColliderScaleZ = 1126;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=6;
					ColliderPositionX = -14193;
					ColliderPositionZ = 9487;
					ColliderScaleX = 1540;
					ColliderScaleZ = 1365;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Spans X -14760 to -13220 and Z 8972 to 10972. The depth of 2000 gives
					// exactly 1000 on each side of the 9972 centre.
					NoTest=7;
					ColliderPositionX = -13990;
					ColliderPositionZ = 9972;
					ColliderScaleX = 1540;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=8;
					ColliderPositionX = -13552;
					ColliderPositionZ = 10081;
					ColliderScaleX = 1540;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=9;
					ColliderPositionX = -13135;
					ColliderPositionZ = 10248;
					ColliderScaleX = 1540;
					ColliderScaleZ = 2231;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X -13710 to -12170. The depth of 3128 gives Z 9156 to 12284. From here on,
					// the depths in this run grow from block to block until NoTest 23.
					NoTest=10;
					ColliderPositionX = -12940;
					ColliderPositionZ = 10720;
					ColliderScaleX = 1540;
					ColliderScaleZ = 3128;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					

					
					NoTest=11;
					ColliderPositionX = -12190;
					ColliderPositionZ = 10776;
					ColliderScaleX = 1540;
					ColliderScaleZ = 3242;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=12;
					ColliderPositionX = -11718;
					ColliderPositionZ = 10832;
					ColliderScaleX = 1540;
					ColliderScaleZ = 3513;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=13;
					ColliderPositionX = -11163;
					ColliderPositionZ = 10943;
					ColliderScaleX = 1540;
					ColliderScaleZ = 3838;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=14;
					ColliderPositionX = -10551;
					ColliderPositionZ = 10915;
					ColliderScaleX = 1540;
					ColliderScaleZ = 4210;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=15;
					ColliderPositionX = -9940;
					ColliderPositionZ = 10859;
					ColliderScaleX = 1540;
					ColliderScaleZ = 4461;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=16;
					ColliderPositionX = -9357;
					ColliderPositionZ = 10720;
					ColliderScaleX = 1540;
					ColliderScaleZ = 4912;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=17;
					ColliderPositionX = -8829;
					ColliderPositionZ = 10498;
					ColliderScaleX = 1540;
					ColliderScaleZ = 5174;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=18;
					ColliderPositionX = -8246;
					ColliderPositionZ = 10248;
					ColliderScaleX = 1540;
					ColliderScaleZ = 5421;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// A long strip: X -8684 to -7144 and Z 3473 to 13003, because half of 9530 is
					// 4765.
					NoTest=19;
					ColliderPositionX = -7914;
					ColliderPositionZ = 8238;
					ColliderScaleX = 1540;
					ColliderScaleZ = 9530;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 23106 is 11553, so around the 1315 centre Z runs from -10238 to
					// 12868. X runs from -8084 to -6544.
					NoTest=20;
					ColliderPositionX = -7314;
					ColliderPositionZ = 1315;
					ColliderScaleX = 1540;
					ColliderScaleZ = 23106;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=21;
					ColliderPositionX = -6205;
					ColliderPositionZ = 95;
					ColliderScaleX = 1540;
					ColliderScaleZ = 24972;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=22;
					ColliderPositionX = -5232;
					ColliderPositionZ = -1280;
					ColliderScaleX = 1540;
					ColliderScaleZ = 27236;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The deepest box in the list: half of 27366 is 13683, so Z covers -15068 to
					// 12298. X covers -5656 to -4116.
					NoTest=23;
					ColliderPositionX = -4886;
					ColliderPositionZ = -1385;
					ColliderScaleX = 1540;
					ColliderScaleZ = 27366;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					
					NoTest=24;
					ColliderPositionX = -4598;
					ColliderPositionZ = 475;
					ColliderScaleX = 1540;
					ColliderScaleZ = 23603;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=25;
					ColliderPositionX = -3603;
					ColliderPositionZ = 1648;
					ColliderScaleX = 1540;
					ColliderScaleZ = 21316;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=26;
					ColliderPositionX = -3035;
					ColliderPositionZ = 1819;
					ColliderScaleX = 1540;
					ColliderScaleZ = 21073;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=27;
					ColliderPositionX = -2466;
					ColliderPositionZ = 2046;
					ColliderScaleX = 1540;
					ColliderScaleZ = 20670;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=28;
					ColliderPositionX = -1330;
					ColliderPositionZ = 2387;
					ColliderScaleX = 1540;
					ColliderScaleZ = 20645;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X -851 to 689 and Z -7961.5 to 12621.5, because half of 20583 is 10291.5.
					NoTest=29;
					ColliderPositionX = -81;
					ColliderPositionZ = 2330;
					ColliderScaleX = 1540;
					ColliderScaleZ = 20583;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=30;
					ColliderPositionX = -823;
					ColliderPositionZ = 2408;
					ColliderScaleX = 1540;
					ColliderScaleZ = 20051;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 905 to 2445 and Z -7670 to 11728. The X gap between this box and NoTest 29
					// (from 689 to 905) is covered by NoTest 113 further down.
					NoTest=31;
					ColliderPositionX = 1675;
					ColliderPositionZ = 2029;
					ColliderScaleX = 1540;
					ColliderScaleZ = 19398;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=32;
					ColliderPositionX = 2175;
					ColliderPositionZ = 2029;
					ColliderScaleX = 1540;
					ColliderScaleZ = 19353;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 2267 to 3807. Z 2039.5 to 11654.5, because half of 9615 is 4807.5.
					NoTest=33;
					ColliderPositionX = 3037;
					ColliderPositionZ = 6847;
					ColliderScaleX = 1540;
					ColliderScaleZ = 9615;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=34;
					ColliderPositionX = 3996;
					ColliderPositionZ = 6876;
					ColliderScaleX = 1540;
					ColliderScaleZ = 8899;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=35;
					ColliderPositionX = 4751;
					ColliderPositionZ = 6934;
					ColliderScaleX = 1540;
					ColliderScaleZ = 8757;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 4310 to 5850 and Z 8576 to 11318. Half of 2742 is 1371, so the depths in
					// this area become much shorter than in the long strips above.
					NoTest=36;
					ColliderPositionX = 5080;
					ColliderPositionZ = 9947;
					ColliderScaleX = 1540;
					ColliderScaleZ = 2742;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=37;
					ColliderPositionX = 5504;
					ColliderPositionZ = 10253;
					ColliderScaleX = 1540;
					ColliderScaleZ = 2659;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=38;
					ColliderPositionX = 5739;
					ColliderPositionZ = 10441;
					ColliderScaleX = 1540;
					ColliderScaleZ = 2659;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=39;
					ColliderPositionX = 6115;
					ColliderPositionZ = 10559;
					ColliderScaleX = 1540;
					ColliderScaleZ = 2366;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=40;
					ColliderPositionX = 6915;
					ColliderPositionZ = 10794;
					ColliderScaleX = 1540;
					ColliderScaleZ = 1918;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=41;
					ColliderPositionX = 7268;
					ColliderPositionZ = 10818;
					ColliderScaleX = 1540;
					ColliderScaleZ = 1563;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The last width of 1540: X 7910 to 9450. Half of 885 is 442.5, so Z runs from
					// 10681.5 to 11566.5.
					NoTest=42;
					ColliderPositionX = 8680;
					ColliderPositionZ = 11124;
					ColliderScaleX = 1540;
					ColliderScaleZ = 885;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=43;
					ColliderPositionX = 9056;
					ColliderPositionZ = 11186;
					ColliderScaleX = 1106;
					ColliderScaleZ = 885;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// With width 1306 (half 653) X runs from 8731 to 10037. With depth 407 (half
					// 203.5) Z runs from 11369.5 to 11776.5.
					NoTest=44;
					ColliderPositionX = 9384;
					ColliderPositionZ = 11573;
					ColliderScaleX = 1306;
					ColliderScaleZ = 407;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Odd sizes give half-unit edges: 977 gives X 8938.5 to 9915.5, and 707 gives
					// Z 11235.5 to 11942.5. The float arithmetic keeps the .5 exactly.
					NoTest=45;
					ColliderPositionX = 9427;
					ColliderPositionZ = 11589;
					ColliderScaleX = 977;
					ColliderScaleZ = 707;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=46;
					ColliderPositionX = 9829;
					ColliderPositionZ = 11775;
					ColliderScaleX = 977;
					ColliderScaleZ = 617;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=47;
					ColliderPositionX = 10092;
					ColliderPositionZ = 11806;
					ColliderScaleX = 1012;
					ColliderScaleZ = 649;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=48;
					ColliderPositionX = 10324;
					ColliderPositionZ = 11977;
					ColliderScaleX = 1012;
					ColliderScaleZ = 773;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=49;
					ColliderPositionX = 10401;
					ColliderPositionZ = 12039;
					ColliderScaleX = 1012;
					ColliderScaleZ = 773;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// A narrow box of width 313 (half 156.5): X 10030.5 to 10343.5. Half of 1903
					// is 951.5, so Z runs from 11458.5 to 13361.5.
					NoTest=50;
					ColliderPositionX = 10187;
					ColliderPositionZ = 12410;
					ColliderScaleX = 313;
					ColliderScaleZ = 1903;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=51;
					ColliderPositionX = 10453;
					ColliderPositionZ = 12071;
					ColliderScaleX = 313;
					ColliderScaleZ = 1209;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=52;
					ColliderPositionX = 10613;
					ColliderPositionZ = 12064;
					ColliderScaleX = 313;
					ColliderScaleZ = 1019;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=53;
					ColliderPositionX = 10743;
					ColliderPositionZ = 12031;
					ColliderScaleX = 313;
					ColliderScaleZ = 821;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 10626.5 to 10939.5 and Z 11666 to 12356, because half of 690 is 345.
					NoTest=54;
					ColliderPositionX = 10783;
					ColliderPositionZ = 12011;
					ColliderScaleX = 313;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=55;
					ColliderPositionX = 10190;
					ColliderPositionZ = 12835;
					ColliderScaleX = 337;
					ColliderScaleZ = 1042;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=56;
					ColliderPositionX = 10365;
					ColliderPositionZ = 12265;
					ColliderScaleX = 337;
					ColliderScaleZ = 1042;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=57;
					ColliderPositionX = 10563;
					ColliderPositionZ = 12081;
					ColliderScaleX = 337;
					ColliderScaleZ = 1042;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=58;
					ColliderPositionX = 10728;
					ColliderPositionZ = 12081;
					ColliderScaleX = 337;
					ColliderScaleZ = 752;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The first of a run of boxes 500 wide: X 5488 to 5988. Half of 4035 is
					// 2017.5, so Z runs from 2518.5 to 6553.5.
					NoTest=59;
					ColliderPositionX = 5738;
					ColliderPositionZ = 4536;
					ColliderScaleX = 500;
					ColliderScaleZ = 4035;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 5895 to 6395, so it overlaps NoTest 59 by 93 units in X. Z runs from
					// 2262.5 to 6297.5.
					NoTest=60;
					ColliderPositionX = 6145;
					ColliderPositionZ = 4280;
					ColliderScaleX = 500;
					ColliderScaleZ = 4035;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=61;
					ColliderPositionX = 6366;
					ColliderPositionZ = 4082;
					ColliderScaleX = 500;
					ColliderScaleZ = 4187;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=62;
					ColliderPositionX = 6494;
					ColliderPositionZ = 3954;
					ColliderScaleX = 500;
					ColliderScaleZ = 4399;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=63;
					ColliderPositionX = 6633;
					ColliderPositionZ = 3640;
					ColliderScaleX = 500;
					ColliderScaleZ = 4951;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=64;
					ColliderPositionX = 6722;
					ColliderPositionZ = 3564;
					ColliderScaleX = 500;
					ColliderScaleZ = 4951;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=65;
					ColliderPositionX = 7090;
					ColliderPositionZ = 3487;
					ColliderScaleX = 500;
					ColliderScaleZ = 4774;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=66;
					ColliderPositionX = 7319;
					ColliderPositionZ = 3373;
					ColliderScaleX = 500;
					ColliderScaleZ = 4647;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=67;
					ColliderPositionX = 7586;
					ColliderPositionZ = 3246;
					ColliderScaleX = 500;
					ColliderScaleZ = 4647;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=68;
					ColliderPositionX = 7732;
					ColliderPositionZ = 3073;
					ColliderScaleX = 500;
					ColliderScaleZ = 4794;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=69;
					ColliderPositionX = 7905;
					ColliderPositionZ = 2741;
					ColliderScaleX = 500;
					ColliderScaleZ = 5372;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 7828 to 8328. Half of 3692 is 1846, so Z runs from 46 to 3738.
					NoTest=70;
					ColliderPositionX = 8078;
					ColliderPositionZ = 1892;
					ColliderScaleX = 500;
					ColliderScaleZ = 3692;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=71;
					ColliderPositionX = 8410;
					ColliderPositionZ = 1706;
					ColliderScaleX = 500;
					ColliderScaleZ = 3338;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=72;
					ColliderPositionX = 8742;
					ColliderPositionZ = 1600;
					ColliderScaleX = 500;
					ColliderScaleZ = 3287;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 5005 is 2502.5, so Z crosses the root origin: it runs from -1778.5
					// to 3226.5. X runs from 8797 to 9297.
					NoTest=73;
					ColliderPositionX = 9047;
					ColliderPositionZ = 724;
					ColliderScaleX = 500;
					ColliderScaleZ = 5005;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=74;
					ColliderPositionX = 9432;
					ColliderPositionZ = 870;
					ColliderScaleX = 500;
					ColliderScaleZ = 4931;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=75;
					ColliderPositionX = 9711;
					ColliderPositionZ = 963;
					ColliderScaleX = 500;
					ColliderScaleZ = 4901;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=76;
					ColliderPositionX = 9990;
					ColliderPositionZ = 1175;
					ColliderScaleX = 500;
					ColliderScaleZ = 5004;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=77;
					ColliderPositionX = 10163;
					ColliderPositionZ = 1374;
					ColliderScaleX = 500;
					ColliderScaleZ = 5004;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=78;
					ColliderPositionX = 10389;
					ColliderPositionZ = 1892;
					ColliderScaleX = 500;
					ColliderScaleZ = 5004;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=79;
					ColliderPositionX = 10468;
					ColliderPositionZ = 2144;
					ColliderScaleX = 500;
					ColliderScaleZ = 5460;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=80;
					ColliderPositionX = 10654;
					ColliderPositionZ = 2356;
					ColliderScaleX = 500;
					ColliderScaleZ = 5460;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=81;
					ColliderPositionX = 10853;
					ColliderPositionZ = 2462;
					ColliderScaleX = 500;
					ColliderScaleZ = 5460;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=82;
					ColliderPositionX = 11079;
					ColliderPositionZ = 2595;
					ColliderScaleX = 500;
					ColliderScaleZ = 5482;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=83;
					ColliderPositionX = 11291;
					ColliderPositionZ = 2714;
					ColliderScaleX = 500;
					ColliderScaleZ = 5464;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=84;
					ColliderPositionX = 11477;
					ColliderPositionZ = 2833;
					ColliderScaleX = 500;
					ColliderScaleZ = 5564;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=85;
					ColliderPositionX = 11689;
					ColliderPositionZ = 2966;
					ColliderScaleX = 500;
					ColliderScaleZ = 5646;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 11665 to 12165 and Z 2384.5 to 6069.5, because half of 3685 is 1842.5.
					NoTest=86;
					ColliderPositionX = 11915;
					ColliderPositionZ = 4227;
					ColliderScaleX = 500;
					ColliderScaleZ = 3685;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=87;
					ColliderPositionX = 12101;
					ColliderPositionZ = 4400;
					ColliderScaleX = 500;
					ColliderScaleZ = 3808;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=88;
					ColliderPositionX = 12353;
					ColliderPositionZ = 5144;
					ColliderScaleX = 500;
					ColliderScaleZ = 4937;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=89;
					ColliderPositionX = 12619;
					ColliderPositionZ = 5317;
					ColliderScaleX = 500;
					ColliderScaleZ = 5023;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=90;
					ColliderPositionX = 12845;
					ColliderPositionZ = 5543;
					ColliderScaleX = 500;
					ColliderScaleZ = 5227;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 12807 to 13307 and Z 3035 to 8583.
					NoTest=91;
					ColliderPositionX = 13057;
					ColliderPositionZ = 5809;
					ColliderScaleX = 500;
					ColliderScaleZ = 5548;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Centred only 29 units in X and 73 in Z away from NoTest 91, so the two
					// regions almost coincide: X 12836 to 13336 and Z 3045.5 to 8718.5.
					NoTest=92;
					ColliderPositionX = 13086;
					ColliderPositionZ = 5882;
					ColliderScaleX = 500;
					ColliderScaleZ = 5673;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=93;
					ColliderPositionX = 13248;
					ColliderPositionZ = 6014;
					ColliderScaleX = 500;
					ColliderScaleZ = 5776;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=94;
					ColliderPositionX = 13395;
					ColliderPositionZ = 6116;
					ColliderScaleX = 500;
					ColliderScaleZ = 5786;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=95;
					ColliderPositionX = 13704;
					ColliderPositionZ = 6145;
					ColliderScaleX = 500;
					ColliderScaleZ = 5622;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=96;
					ColliderPositionX = 14042;
					ColliderPositionZ = 6145;
					ColliderScaleX = 500;
					ColliderScaleZ = 5402;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=97;
					ColliderPositionX = 14321;
					ColliderPositionZ = 6086;
					ColliderScaleX = 500;
					ColliderScaleZ = 5205;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=98;
					ColliderPositionX = 14453;
					ColliderPositionZ = 5968;
					ColliderScaleX = 500;
					ColliderScaleZ = 4986;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 14394 to 14894 and Z 3490 to 7386, because half of 3896 is 1948.
					NoTest=99;
					ColliderPositionX = 14644;
					ColliderPositionZ = 5438;
					ColliderScaleX = 500;
					ColliderScaleZ = 3896;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=100;
					ColliderPositionX = 14894;
					ColliderPositionZ = 5306;
					ColliderScaleX = 500;
					ColliderScaleZ = 3618;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=101;
					ColliderPositionX = 15173;
					ColliderPositionZ = 5277;
					ColliderScaleX = 500;
					ColliderScaleZ = 3562;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=102;
					ColliderPositionX = 15496;
					ColliderPositionZ = 5233;
					ColliderScaleX = 500;
					ColliderScaleZ = 3562;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=103;
					ColliderPositionX = 15834;
					ColliderPositionZ = 5237;
					ColliderScaleX = 500;
					ColliderScaleZ = 3516;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=104;
					ColliderPositionX = 16069;
					ColliderPositionZ = 5321;
					ColliderScaleX = 500;
					ColliderScaleZ = 3572;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=105;
					ColliderPositionX = 16231;
					ColliderPositionZ = 5409;
					ColliderScaleX = 500;
					ColliderScaleZ = 3572;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=106;
					ColliderPositionX = 16451;
					ColliderPositionZ = 5497;
					ColliderScaleX = 500;
					ColliderScaleZ = 3673;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=107;
					ColliderPositionX = 16503;
					ColliderPositionZ = 5438;
					ColliderScaleX = 500;
					ColliderScaleZ = 3560;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 16356 to 16856. Half of 2512 is 1256, so Z runs from 3712 to 6224. The
					// depths shrink block by block down to NoTest 112.
					NoTest=108;
					ColliderPositionX = 16606;
					ColliderPositionZ = 4968;
					ColliderScaleX = 500;
					ColliderScaleZ = 2512;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=109;
					ColliderPositionX = 16870;
					ColliderPositionZ = 4674;
					ColliderScaleX = 500;
					ColliderScaleZ = 1623;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=110;
					ColliderPositionX = 17134;
					ColliderPositionZ = 4498;
					ColliderScaleX = 500;
					ColliderScaleZ = 1056;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=111;
					ColliderPositionX = 17516;
					ColliderPositionZ = 4498;
					ColliderScaleX = 500;
					ColliderScaleZ = 616;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 17501 to 18001 and Z 4353.5 to 4758.5. This is the smallest depth in the
					// 500-wide run.
					NoTest=112;
					ColliderPositionX = 17751;
					ColliderPositionZ = 4556;
					ColliderScaleX = 500;
					ColliderScaleZ = 405;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 232 to 1232, which covers the 689 to 905 gap between NoTest 29 and NoTest
					// 31. Half of 20315 is 10157.5, so Z runs from -7764.5 to 12550.5.
					NoTest=113;
					ColliderPositionX = 732;
					ColliderPositionZ = 2393;
					ColliderScaleX = 1000;
					ColliderScaleZ = 20315;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// A square of 1000 by 1000: X -11460 to -10460 and Z -3473 to -2473.
					NoTest=114;
					ColliderPositionX = -10960;
					ColliderPositionZ = -2973;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=115;
					ColliderPositionX = -11034;
					ColliderPositionZ = -3321;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);				
					
					NoTest=116;
					ColliderPositionX = -10939;
					ColliderPositionZ = -3999;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=117;
					ColliderPositionX = -10860;
					ColliderPositionZ = -4373;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=118;
					ColliderPositionX = -10722;
					ColliderPositionZ = -5023;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X -11183 to -10183. Half of 3420 is 1710, so Z runs from -5571 to -2151.
					NoTest=119;
					ColliderPositionX = -10683;
					ColliderPositionZ = -3861;
					ColliderScaleX = 1000;
					ColliderScaleZ = 3420;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=120;
					ColliderPositionX = -10427;
					ColliderPositionZ = -3841;
					ColliderScaleX = 1000;
					ColliderScaleZ = 4107;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X -10690 to -9690 and Z -6035 to -1017, because half of 5018 is 2509.
					NoTest=121;
					ColliderPositionX = -10190;
					ColliderPositionZ = -3526;
					ColliderScaleX = 1000;
					ColliderScaleZ = 5018;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=121;
					ColliderPositionX = -9914;
					ColliderPositionZ = -3526;
					ColliderScaleX = 1000;
					ColliderScaleZ = 5900;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=122;
					ColliderPositionX = -9756;
					ColliderPositionZ = -3782;
					ColliderScaleX = 1000;
					ColliderScaleZ = 6800;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=123;
					ColliderPositionX = -9421;
					ColliderPositionZ = -3585;
					ColliderScaleX = 1000;
					ColliderScaleZ = 7206;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=124;
					ColliderPositionX = -9125;
					ColliderPositionZ = -3309;
					ColliderScaleX = 1000;
					ColliderScaleZ = 7830;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=125;
					ColliderPositionX = -8864;
					ColliderPositionZ = -3061;
					ColliderScaleX = 1000;
					ColliderScaleZ = 8538;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=126;
					ColliderPositionX = -8867;
					ColliderPositionZ = -3138;
					ColliderScaleX = 1000;
					ColliderScaleZ = 8701;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=127;
					ColliderPositionX = -8454;
					ColliderPositionZ = -3350;
					ColliderScaleX = 1000;
					ColliderScaleZ = 9131; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X -8585 to -7585. Half of 10741 is 5370.5, so Z runs from -9388.5 to 1352.5.
					NoTest=128;
					ColliderPositionX = -8085;
					ColliderPositionZ = -4018;
					ColliderScaleX = 1000;
					ColliderScaleZ = 10741;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=129;
					ColliderPositionX = -7905;
					ColliderPositionZ = -4018;
					ColliderScaleX = 1000;
					ColliderScaleZ = 11451;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The first of a series of boxes 1000 by 2000: X -7868 to -6868 and Z -11000
					// to -9000.
					NoTest=130;
					ColliderPositionX = -7368;
					ColliderPositionZ = -10000;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=131;
					ColliderPositionX = -6938;
					ColliderPositionZ = -10537;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=132;
					ColliderPositionX = -6759;
					ColliderPositionZ = -10895;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=133;
					ColliderPositionX = -6318;
					ColliderPositionZ = -13239;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=134;
					ColliderPositionX = -6075;
					ColliderPositionZ = -13531;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=135;
					ColliderPositionX = -5831;
					ColliderPositionZ = -13742;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=136;
					ColliderPositionX = -4451;
					ColliderPositionZ = -10919;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=137;
					ColliderPositionX = -4159;
					ColliderPositionZ = -9978;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=138;
					ColliderPositionX = -4062;
					ColliderPositionZ = -9588;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=139;
					ColliderPositionX = -3900;
					ColliderPositionZ = -8874;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=140;
					ColliderPositionX = -3673;
					ColliderPositionZ = -8484;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=141;
					ColliderPositionX = -3024;
					ColliderPositionZ = -7948;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					
					NoTest=142;
					ColliderPositionX = -2456;
					ColliderPositionZ = -7591;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=143;
					ColliderPositionX = -1840;
					ColliderPositionZ = -7137;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The width drops to 700 (half 350): X -211 to 489 and Z -8249 to -6249.
					NoTest=144;
					ColliderPositionX = 139;
					ColliderPositionZ = -7249;
					ColliderScaleX = 700;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X -308 to 392, which overlaps NoTest 144 over 700 minus the 97-unit shift,
					// that is 603 units.
					NoTest=145;
					ColliderPositionX = 42;
					ColliderPositionZ = -7171;
					ColliderScaleX = 700;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=146;
					ColliderPositionX = 2428;
					ColliderPositionZ = -6879;
					ColliderScaleX = 700;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// A square of 1000: X 991 to 1991 and Z 11273 to 12273.
					NoTest=147;
					ColliderPositionX = 1491;
					ColliderPositionZ = 11773;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=148;
					ColliderPositionX = 1701;
					ColliderPositionZ = 11541;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=149;
					ColliderPositionX = -22;
					ColliderPositionZ = 12181;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=150;
					ColliderPositionX = -1302;
					ColliderPositionZ = 12344;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=151;
					ColliderPositionX = -2117;
					ColliderPositionZ = 12100;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=152;
					ColliderPositionX = -5365;
					ColliderPositionZ = 12007;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=153;
					ColliderPositionX = -6063;
					ColliderPositionZ = 12216;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=154;
					ColliderPositionX = -6389;
					ColliderPositionZ = 12344;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 5072.5 to 6339.5 and Z 10717 to 11867. Together with the next three blocks
					// it forms a stack of nearly concentric boxes whose widths shrink: 1267, 1013,
					// 835, 532.
					NoTest=155;
					ColliderPositionX = 5706;
					ColliderPositionZ = 11292;
					ColliderScaleX = 1267;
					ColliderScaleZ = 1150;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);									
					
					NoTest=156;
					ColliderPositionX = 5706;
					ColliderPositionZ = 11329;
					ColliderScaleX = 1013;
					ColliderScaleZ = 1150;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=157;
					ColliderPositionX = 5728;
					ColliderPositionZ = 11373;
					ColliderScaleX = 835;
					ColliderScaleZ = 1150;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The narrowest of that stack: X 5462 to 5994. Z runs from 10842 to 11992,
					// still 1150 deep.
					NoTest=158;
					ColliderPositionX = 5728;
					ColliderPositionZ = 11417;
					ColliderScaleX = 532;
					ColliderScaleZ = 1150;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=159;
					ColliderPositionX = 8079;
					ColliderPositionZ = 10928;
					ColliderScaleX = 313;
					ColliderScaleZ = 1373;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=160;
					ColliderPositionX = 8340;
					ColliderPositionZ = 11034;
					ColliderScaleX = 313;
					ColliderScaleZ = 1150;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=161;
					ColliderPositionX = 8785;
					ColliderPositionZ = 11140;
					ColliderScaleX = 313;
					ColliderScaleZ = 1150;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=162;
					ColliderPositionX = 9027;
					ColliderPositionZ = 11237;
					ColliderScaleX = 313;
					ColliderScaleZ = 1262;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=163;
					ColliderPositionX = 9637;
					ColliderPositionZ = 11498;
					ColliderScaleX = 313;
					ColliderScaleZ = 1210;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// A square of 1000: X 2670 to 3670 and Z -371 to 629.
					NoTest=164;
					ColliderPositionX = 3170;
					ColliderPositionZ = 129;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=165;
					ColliderPositionX = 2797;
					ColliderPositionZ = 2222;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1055;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=166;
					ColliderPositionX = 3747;
					ColliderPositionZ = 2739;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 2715 to 3715. Half of 6034 is 3017, so Z runs from -8021 to -1987.
					NoTest=167;
					ColliderPositionX = 3215;
					ColliderPositionZ = -5004;
					ColliderScaleX = 1000;
					ColliderScaleZ = 6034;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=168;
					ColliderPositionX = 4061;
					ColliderPositionZ = -4492;
					ColliderScaleX = 1000;
					ColliderScaleZ = 4902;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=169;
					ColliderPositionX = 4729;
					ColliderPositionZ = -4136;
					ColliderScaleX = 1000;
					ColliderScaleZ = 4343;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=170;
					ColliderPositionX = 5241;
					ColliderPositionZ = -4025;
					ColliderScaleX = 1000;
					ColliderScaleZ = 3639;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=171;
					ColliderPositionX = 5977;
					ColliderPositionZ = -3824;
					ColliderScaleX = 1000;
					ColliderScaleZ = 3227;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=172;
					ColliderPositionX = 6401;
					ColliderPositionZ = -3579;
					ColliderScaleX = 1000;
					ColliderScaleZ = 2723;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=173;
					ColliderPositionX = 6891;
					ColliderPositionZ = -2755;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1315;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=174;
					ColliderPositionX = 7270;
					ColliderPositionZ = -2443;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1239;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=175;
					ColliderPositionX = 7560;
					ColliderPositionZ = -1998;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1503;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 7820 to 8820 and Z -2100.5 to -1227.5, because half of 873 is 436.5.
					NoTest=176;
					ColliderPositionX = 8320;
					ColliderPositionZ = -1664 ;
					ColliderScaleX = 1000;
					ColliderScaleZ = 873;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 1789 is 894.5, so X runs from 11714.5 to 13503.5. Z runs from 802.5
					// to 1525.5. The next two blocks reuse this size with centres shifted in both
					// X and Z.
					NoTest=177;
					ColliderPositionX = 12609;
					ColliderPositionZ = 1164 ;
					ColliderScaleX = 1789;
					ColliderScaleZ = 723;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					
					NoTest=178;
					ColliderPositionX = 12382;
					ColliderPositionZ = 1082 ;
					ColliderScaleX = 1789;
					ColliderScaleZ = 723;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					
					NoTest=179;
					ColliderPositionX = 12000;
					ColliderPositionZ = 946 ;
					ColliderScaleX = 1789;
					ColliderScaleZ = 723;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

					// X 11668 to 12168. Half of 1383 is 691.5, so Z runs from 226.5 to 1609.5.
					NoTest=180;
					ColliderPositionX = 11918;
					ColliderPositionZ = 918;
					ColliderScaleX = 500;
					ColliderScaleZ = 1383;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					
					NoTest=181;
					ColliderPositionX = 12118;
					ColliderPositionZ = 936;
					ColliderScaleX = 500;
					ColliderScaleZ = 1200;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					

					
					NoTest=182;
					ColliderPositionX = 8247;
					ColliderPositionZ = -1845;
					ColliderScaleX =  500;
					ColliderScaleZ = 1298;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);


					NoTest=183;
					ColliderPositionX = 5133;
					ColliderPositionZ = -1655;
					ColliderScaleX = 500;
					ColliderScaleZ = 1660;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
	
					// Half of 722 is 361 and half of 974 is 487, so X runs from 4632 to 5354 and Z
					// from -2499 to -1525.
					NoTest=184;
					ColliderPositionX = 4993;
					ColliderPositionZ = -2012;
					ColliderScaleX = 722;
					ColliderScaleZ = 974;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
		
					NoTest=185;
					ColliderPositionX = 4895;
					ColliderPositionZ = -2313;
					ColliderScaleX = 1018;
					ColliderScaleZ = 1028;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
		
					NoTest=186;
					ColliderPositionX = 2767;
					ColliderPositionZ = -686;
					ColliderScaleX = 1018;
					ColliderScaleZ = 1090;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
	
					NoTest=187;
					ColliderPositionX = 3349;
					ColliderPositionZ = 284;
					ColliderScaleX = 1018;
					ColliderScaleZ = 719;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

					// X -4569 to -3551 and Z -15709.5 to -14610.5.
					NoTest=188;
					ColliderPositionX = -4060;
					ColliderPositionZ = -15160;
					ColliderScaleX = 1018;
					ColliderScaleZ = 1099;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
						
					NoTest=189;
					ColliderPositionX = -4381;
					ColliderPositionZ = -14706;
					ColliderScaleX = 1018;
					ColliderScaleZ = 1806;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
						
						NoTest=190;
					ColliderPositionX = -4560;
					ColliderPositionZ = -14188;
					ColliderScaleX = 1018;
					ColliderScaleZ = 2646;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
	
					// Half of 1282 is 641, so X runs from -1710 to -428. Half of 1384 is 692, so Z
					// runs from -16703 to -15319.
					NoTest=191;
					ColliderPositionX = -1069;
					ColliderPositionZ = -16011;
					ColliderScaleX = 1282;
					ColliderScaleZ = 1384;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The narrowest box of its series: X 3706 to 3806. Z runs from -8648 to -6648.
					// The widths in the following blocks grow from 100 up to 2211.
					NoTest=192;
					ColliderPositionX = 3756;
					ColliderPositionZ = -7648;
					ColliderScaleX = 100;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
		
					// X 3681.5 to 3830.5, so it fully contains the X span of NoTest 192. It is
					// shifted 27 units in Z: Z runs from -8621 to -6621.
					NoTest=193;
					ColliderPositionX = 3756;
					ColliderPositionZ = -7621;
					ColliderScaleX = 149;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
		
					
					NoTest=194;
					ColliderPositionX = 3716;
					ColliderPositionZ = -7532;
					ColliderScaleX = 246;
					ColliderScaleZ =  2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					

					NoTest=195;
					ColliderPositionX = 3656;
					ColliderPositionZ = -7404;
					ColliderScaleX = 384;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=196;
					ColliderPositionX = 3614 ;
					ColliderPositionZ = -7276;
					ColliderScaleX = 524;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
	
					NoTest=197;
					ColliderPositionX = 3566;
					ColliderPositionZ = -7157;
					ColliderScaleX = 648;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

					NoTest=198;
					ColliderPositionX = 3269 ;
					ColliderPositionZ = -7074;
					ColliderScaleX = 1279;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					
					NoTest=199;
					ColliderPositionX = 3090;
					ColliderPositionZ = -6925;
					ColliderScaleX = 1704;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
	
					// Half of 2211 is 1105.5, so X runs from 1811.5 to 4022.5. Z runs from -7747
					// to -5747. The next seven blocks keep this size and move the centre.
					NoTest=200;
					ColliderPositionX = 2917;
					ColliderPositionZ = -6747;
					ColliderScaleX = 2211;
					ColliderScaleZ = 2000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=201;
					ColliderPositionX = 3125;
					ColliderPositionZ = -6431;	
					ColliderScaleX = 2211; 
					ColliderScaleZ = 2000; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=202;
					ColliderPositionX = 3303;
					ColliderPositionZ = -6129;
					ColliderScaleX = 2211; 
					ColliderScaleZ = 2000; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 2691.5 to 4902.5 and Z -6649 to -4649.
					NoTest=203;
					ColliderPositionX = 3797;
					ColliderPositionZ = -5649;
					ColliderScaleX = 2211; 
					ColliderScaleZ = 2000; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=204;
					ColliderPositionX = 4359;
					ColliderPositionZ = -5128;
					ColliderScaleX = 2211; 
					ColliderScaleZ = 2000; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=205;
					ColliderPositionX = 5032;
					ColliderPositionZ = -4713;
					ColliderScaleX = 2211; 
					ColliderScaleZ = 2000; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=206;
					ColliderPositionX = 5641;
					ColliderPositionZ = -4219;
					ColliderScaleX = 2211; 
					ColliderScaleZ = 2000; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=207;
					ColliderPositionX = 5841;
					ColliderPositionZ = -3854;
					ColliderScaleX = 2211; 
					ColliderScaleZ = 2000; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The size falls back to a square of 1000: X 6071 to 7071 and Z -3745 to
					// -2745.
					NoTest=208;
					ColliderPositionX = 6571;
					ColliderPositionZ = -3245;
					ColliderScaleX = 1000; 
					ColliderScaleZ = 1000; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=209;
					ColliderPositionX = 7065;
					ColliderPositionZ = -2629;
					ColliderScaleX = 1000; 
					ColliderScaleZ = 1000; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=210;
					ColliderPositionX = 7400;
					ColliderPositionZ = -2314;
					ColliderScaleX = 1000; 
					ColliderScaleZ = 1000; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

					// Width 300 (half 150): X 7029 to 7329. Half of 1249 is 624.5, so Z runs from
					// -1819.5 to -570.5.
					NoTest=211;
					ColliderPositionX = 7179;
					ColliderPositionZ = -1195;
					ColliderScaleX = 300; 
					ColliderScaleZ = 1249;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=212;
					ColliderPositionX = 8891;
					ColliderPositionZ = -545;
					ColliderScaleX = 300; 
					ColliderScaleZ = 2761; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// A square of 300: X 5347 to 5647 and Z -1211 to -911.
					NoTest=213;
					ColliderPositionX = 5497;
					ColliderPositionZ = -1061;
					ColliderScaleX = 300; 
					ColliderScaleZ = 300; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=214;
					ColliderPositionX = 5252;
					ColliderPositionZ = -523;
					ColliderScaleX = 334; 
					ColliderScaleZ = 300; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=215;
					ColliderPositionX = 4862;
					ColliderPositionZ = -1430;
					ColliderScaleX = 334; 
					ColliderScaleZ = 300; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=216;
					ColliderPositionX = 4638;
					ColliderPositionZ = -1832;
					ColliderScaleX = 334; 
					ColliderScaleZ = 300; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=217;
					ColliderPositionX = 3342;
					ColliderPositionZ = -1985;
					ColliderScaleX = 334; 
					ColliderScaleZ = 300; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=218;
					ColliderPositionX = 3078;
					ColliderPositionZ = -1624;
					ColliderScaleX = 403; 
					ColliderScaleZ = 1049; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=219;
					ColliderPositionX = 3251;
					ColliderPositionZ = -393;
					ColliderScaleX = 403; 
					ColliderScaleZ = 1049; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=220;
					ColliderPositionX = 3351;
					ColliderPositionZ = 15;
					ColliderScaleX = 403; 
					ColliderScaleZ = 1302; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 3813.5 to 4216.5. With a depth of only 216 (half 108), Z runs from 458 to
					// 674.
					NoTest=221;
					ColliderPositionX = 4015;
					ColliderPositionZ = 566;
					ColliderScaleX = 403; 
					ColliderScaleZ = 216; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 3747.5 to 4030.5 and Z 238.5 to 667.5. It overlaps NoTest 221 in both
					// axes.
					NoTest=222;
					ColliderPositionX = 3889;
					ColliderPositionZ = 453;
					ColliderScaleX = 283; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The first of a run of boxes 418 by 429: X 2869 to 3287 and Z 333.5 to 762.5.
					// The following blocks up to NoTest 237 move only the centre.
					NoTest=223;
					ColliderPositionX = 3078;
					ColliderPositionZ = 548;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=224;
					ColliderPositionX = 2896;
					ColliderPositionZ = 708;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=225;
					ColliderPositionX = 2896;
					ColliderPositionZ = 1709;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=226;
					ColliderPositionX = 3243;
					ColliderPositionZ = 2064;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
				NoTest=227;
					ColliderPositionX = 3768;
					ColliderPositionZ = 2354;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
				NoTest=228;
					ColliderPositionX = 4293;
					ColliderPositionZ = 2562;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=229;
					ColliderPositionX = 5875;
					ColliderPositionZ = 2605;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					NoTest=230;
					ColliderPositionX = 6486;
					ColliderPositionZ = 1647;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=231;
					ColliderPositionX = 6794;
					ColliderPositionZ = -2146;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=232;
					ColliderPositionX = 5441;
					ColliderPositionZ = -2285;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=233;
					ColliderPositionX = 7097;
					ColliderPositionZ = -855;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=234;
					ColliderPositionX = 7287;
					ColliderPositionZ = -1245;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=235;
					ColliderPositionX = 8613;
					ColliderPositionZ = -1267;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=236;
					ColliderPositionX = 8804;
					ColliderPositionZ = -1107;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=237;
					ColliderPositionX = 8847;
					ColliderPositionZ = 24;
					ColliderScaleX = 418; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Width 150 (half 75): X 7675 to 7825 and Z -94.5 to 334.5.
					NoTest=238;
					ColliderPositionX = 7750;
					ColliderPositionZ = 120;
					ColliderScaleX = 150; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 7661 to 7961 and Z -43.5 to 385.5. It overlaps most of NoTest 238.
					NoTest=239;
					ColliderPositionX = 7811;
					ColliderPositionZ = 171;
					ColliderScaleX = 300; 
					ColliderScaleZ = 429; 
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					
					// X 10641.5 to 10954.5 and Z 11675.5 to 12350.5. These ranges fall almost
					// entirely inside those of NoTest 54.
					NoTest=240;
					ColliderPositionX = 10798;
					ColliderPositionZ = 12013;
					ColliderScaleX = 313;
					ColliderScaleZ = 675;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					
					// Half of 309 is 154.5 and half of 179 is 89.5, giving X 10705.5 to 11014.5
					// and Z 11725.5 to 11904.5.
					NoTest=241;
					ColliderPositionX = 10860;
					ColliderPositionZ = 11815;
					ColliderScaleX = 309;
					ColliderScaleZ = 179;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=242;
					ColliderPositionX = 10541;
					ColliderPositionZ = 11593;
					ColliderScaleX = 309;
					ColliderScaleZ = 179;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=243;
					ColliderPositionX = 9970;
					ColliderPositionZ = 11477;
					ColliderScaleX = 309;
					ColliderScaleZ = 179;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=244;
					ColliderPositionX = 9712;
					ColliderPositionZ = 11158;
					ColliderScaleX = 309;
					ColliderScaleZ = 179;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=245;
					ColliderPositionX = 8485;
					ColliderPositionZ = 10611;
					ColliderScaleX = 309;
					ColliderScaleZ = 179;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=246;
					ColliderPositionX = 8179;
					ColliderPositionZ = 10463;
					ColliderScaleX = 309;
					ColliderScaleZ = 179;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=247;
					ColliderPositionX = 7970;
					ColliderPositionZ = 10225;
					ColliderScaleX = 309;
					ColliderScaleZ =  179;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=248;
					ColliderPositionX = 7656;
					ColliderPositionZ = 10005;
					ColliderScaleX = 309;
					ColliderScaleZ = 179;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

					// Half of 440 is 220, so X runs from 6853 to 7293. Half of 273 is 136.5, so Z
					// runs from 9601.5 to 9874.5.
					NoTest=249;
					ColliderPositionX = 7073;
					ColliderPositionZ = 9738;
					ColliderScaleX = 440;
					ColliderScaleZ = 273;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=250;
					ColliderPositionX = 6841;
					ColliderPositionZ = 9623;
					ColliderScaleX = 440;
					ColliderScaleZ = 273;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=251;
					ColliderPositionX = 6462;
					ColliderPositionZ = 9392;
					ColliderScaleX = 440;
					ColliderScaleZ = 273;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=252;
					ColliderPositionX = 5795;
					ColliderPositionZ = 8851;
					ColliderScaleX = 440;
					ColliderScaleZ = 273;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=253;
					ColliderPositionX = 5478;
					ColliderPositionZ = 8523;
					ColliderScaleX = 440;
					ColliderScaleZ = 273;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 5182 to 5622. Half of 687 is 343.5, so Z runs from 6488.5 to 7175.5.
					NoTest=254;
					ColliderPositionX = 5402;
					ColliderPositionZ = 6832;
					ColliderScaleX =  440;
					ColliderScaleZ = 687;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=255;
					ColliderPositionX = 5587;
					ColliderPositionZ = 6428;
					ColliderScaleX = 440;
					ColliderScaleZ = 687;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=256;
					ColliderPositionX = 5957;
					ColliderPositionZ = 6101;
					ColliderScaleX = 440;
					ColliderScaleZ = 687;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=257;
					ColliderPositionX = 6967;
					ColliderPositionZ = 5612;
					ColliderScaleX = 440;
					ColliderScaleZ = 687;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=258;
					ColliderPositionX = 8018;
					ColliderPositionZ = 5031;
					ColliderScaleX = 440;
					ColliderScaleZ = 687;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 7847 to 8287 and Z 4898.5 to 5365.5.
					NoTest=259;
					ColliderPositionX = 8067;
					ColliderPositionZ = 5132;
					ColliderScaleX = 440;
					ColliderScaleZ = 467;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 7896 to 8336. With depth 203, Z runs only from 5032.5 to 5235.5, inside
					// the Z span of NoTest 259.
					NoTest=260;
					ColliderPositionX = 8116;
					ColliderPositionZ =  5134;
					ColliderScaleX = 440;
					ColliderScaleZ = 203;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					// The first of a run of boxes 440 by 314: X 7813 to 8253 and Z 3681 to 3995.
					NoTest=261;
					ColliderPositionX = 8033;
					ColliderPositionZ = 3838;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=262;
					ColliderPositionX = 8222;
					ColliderPositionZ = 3405;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=263;
					ColliderPositionX = 8593;
					ColliderPositionZ = 3142;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=264;
					ColliderPositionX = 9206;
					ColliderPositionZ = 3117;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=265;
					ColliderPositionX = 9771;
					ColliderPositionZ = 3366;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=266;
					ColliderPositionX = 10033;
					ColliderPositionZ = 3622;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=267;
					ColliderPositionX = 10204;
					ColliderPositionZ = 3984;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=268;
					ColliderPositionX = 10387;
					ColliderPositionZ = 4538;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=269;
					ColliderPositionX = 10514;
					ColliderPositionZ = 4827;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=270;
					ColliderPositionX = 10955;
					ColliderPositionZ = 5106;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=271;
					ColliderPositionX = 11750;
					ColliderPositionZ = 5774;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=272;
					ColliderPositionX = 12171;
					ColliderPositionZ = 6396;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=273;
					ColliderPositionX = 12265;
					ColliderPositionZ = 7324;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=274;
					ColliderPositionX = 12445;
					ColliderPositionZ = 7586;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=275;
					ColliderPositionX = 12684;
					ColliderPositionZ = 7799;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=276;
					ColliderPositionX = 12908;
					ColliderPositionZ = 8256;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=277;
					ColliderPositionX = 13120;
					ColliderPositionZ = 8663;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=278;
					ColliderPositionX = 13913;
					ColliderPositionZ = 8761;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=279;
					ColliderPositionX = 14563;
					ColliderPositionZ = 7370;
					ColliderScaleX = 440;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The width drops to 283 (half 141.5): X 16446.5 to 16729.5 and Z 7180 to
					// 7494.
					NoTest=280;
					ColliderPositionX = 16588;
					ColliderPositionZ = 7337;
					ColliderScaleX = 283;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=281;
					ColliderPositionX = 16879;
					ColliderPositionZ = 5613;
					ColliderScaleX = 283;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=282;
					ColliderPositionX = 17098;
					ColliderPositionZ = 5060;
					ColliderScaleX = 283;
					ColliderScaleZ = 314;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 15669.5 to 15952.5. Half of 3589 is 1794.5, so Z runs from 3450.5 to
					// 7039.5.
					NoTest=283;
					ColliderPositionX = 15811;
					ColliderPositionZ = 5245;
					ColliderScaleX = 283;
					ColliderScaleZ = 3589;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=284;
					ColliderPositionX = 17368;
					ColliderPositionZ = 4472;
					ColliderScaleX = 283;
					ColliderScaleZ = 887;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 13212.5 to 13495.5 and Z 925.5 to 1812.5. The blocks up to NoTest 291
					// reuse 283 by 887.
					NoTest=285;
					ColliderPositionX = 13354;
					ColliderPositionZ = 1369;
					ColliderScaleX = 283;
					ColliderScaleZ = 887;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=286;
					ColliderPositionX = 13058;
					ColliderPositionZ = 1246;
					ColliderScaleX = 283;
					ColliderScaleZ = 887;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=287;
					ColliderPositionX =	12805;
					ColliderPositionZ = 1145;
					ColliderScaleX = 283;
					ColliderScaleZ = 887;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
				NoTest=288;
					ColliderPositionX =	12429;
					ColliderPositionZ = 892;
					ColliderScaleX = 283;
					ColliderScaleZ = 887;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=289;
					ColliderPositionX = 11902;
					ColliderPositionZ = 1297;
					ColliderScaleX = 283;
					ColliderScaleZ = 887;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=290;
					ColliderPositionX = 11902;
					ColliderPositionZ = 2619;
					ColliderScaleX = 283;
					ColliderScaleZ = 887;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 10250.5 to 10533.5. Z runs from -896.5 to -9.5, so its upper Z edge sits
					// just below the root's Z.
					NoTest=291;
					ColliderPositionX = 10392;
					ColliderPositionZ = -453;
					ColliderScaleX = 283;
					ColliderScaleZ = 887;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					// Half of 1905 is 952.5, so X runs from -492.5 to 1412.5. Half of 636 is 318,
					// so Z runs from -17552 to -16916.
					NoTest=292;
					ColliderPositionX = 460;
					ColliderPositionZ = -17234;
					ColliderScaleX = 1905;
					ColliderScaleZ = 636;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=293;
					ColliderPositionX = 634;
					ColliderPositionZ = -17278;
					ColliderScaleX = 1905;
					ColliderScaleZ = 613;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=294;
					ColliderPositionX = 1147;
					ColliderPositionZ = -17838;
					ColliderScaleX = 438;
					ColliderScaleZ = 1926;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Narrow and deep: X 1124.5 to 1367.5 and Z -19383 to -16873.
					NoTest=295;
					ColliderPositionX = 1246;
					ColliderPositionZ = -18128;
					ColliderScaleX = 243;
					ColliderScaleZ = 2510;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=296;
					ColliderPositionX = 1275;
					ColliderPositionZ = -18213;
					ColliderScaleX = 243;
					ColliderScaleZ = 2510;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 1243 to 1391. Half of 2704 is 1352, so Z runs from -19586 to -16882.
					NoTest=297;
					ColliderPositionX = 1317;
					ColliderPositionZ = -18234;
					ColliderScaleX = 148;
					ColliderScaleZ = 2704;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=298;
					ColliderPositionX = 1422;
					ColliderPositionZ = -17498;
					ColliderScaleX = 255;
					ColliderScaleZ = 1072;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=299;
					ColliderPositionX = 1472;
					ColliderPositionZ = -17321;
					ColliderScaleX = 255;
					ColliderScaleZ = 675;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
								
					NoTest=300;
					ColliderPositionX = 1472;
					ColliderPositionZ = -17321;
					ColliderScaleX = 255;
					ColliderScaleZ = 675;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X -272.5 to 144.5 and Z -14603 to -13913.
					NoTest=301;
					ColliderPositionX = -64;
					ColliderPositionZ = -14258;
					ColliderScaleX = 417;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=302;
					ColliderPositionX = -223;
					ColliderPositionZ = -14607;
					ColliderScaleX = 417;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=303;
					ColliderPositionX = -360;
					ColliderPositionZ = -14907;
					ColliderScaleX = 417;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=304;
					ColliderPositionX = -590;
					ColliderPositionZ = -15202;
					ColliderScaleX = 620;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);		
					
					NoTest=305;
					ColliderPositionX = -764;
					ColliderPositionZ = -15470;
					ColliderScaleX = 847;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=306;
					ColliderPositionX = -1731;
					ColliderPositionZ = -15798;
					ColliderScaleX = 847;
					ColliderScaleZ = 775;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 1982 is 991, so X runs from -3612 to -1630. Z runs from -15899.5 to
					// -15430.5.
					NoTest=307;
					ColliderPositionX = -2621;
					ColliderPositionZ = -15665;
					ColliderScaleX = 1982;
					ColliderScaleZ = 469;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 3976 is 1988, so X runs from -4340 to -364. The Z span is the same
					// as in the previous block.
					NoTest=308;
					ColliderPositionX = -2352;
					ColliderPositionZ = -15665;
					ColliderScaleX = 3976;
					ColliderScaleZ = 469;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=309;
					ColliderPositionX = -744;
					ColliderPositionZ = -16896;
					ColliderScaleX = 831;
					ColliderScaleZ = 740;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=310;
					ColliderPositionX = -944;
					ColliderPositionZ = -16734;
					ColliderScaleX = 831;
					ColliderScaleZ = 740;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=311;
					ColliderPositionX = -1134;
					ColliderPositionZ = -16553;
					ColliderScaleX = 831;
					ColliderScaleZ = 740;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=312;
					ColliderPositionX = -1524;
					ColliderPositionZ = -16100;
					ColliderScaleX = 831;
					ColliderScaleZ = 740;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=313;
					ColliderPositionX = -1635;
					ColliderPositionZ = -15947;
					ColliderScaleX = 831;
					ColliderScaleZ = 740;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
				NoTest=314;
					ColliderPositionX = -1940;
					ColliderPositionZ = -15788;
					ColliderScaleX = 831;
					ColliderScaleZ = 600;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=315;
					ColliderPositionX = -3621;
					ColliderPositionZ = -15698;
					ColliderScaleX = 936;
					ColliderScaleZ = 600;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=316;
					ColliderPositionX = -3660;
					ColliderPositionZ = -15362;
					ColliderScaleX = 936;
					ColliderScaleZ = 600;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=317;
					ColliderPositionX = -4164;
					ColliderPositionZ = -14645;
					ColliderScaleX = 936;
					ColliderScaleZ = 600;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=318;
					ColliderPositionX = -4948;
					ColliderPositionZ = -14998;
					ColliderScaleX = 936;
					ColliderScaleZ = 600;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					// Half of 936 is 468, so X runs from -7645 to -6709. Z runs from -11293 to
					// -10693.
					NoTest=319;
					ColliderPositionX = -7177;
					ColliderPositionZ = -10993;
					ColliderScaleX = 936;
					ColliderScaleZ = 600;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=320;
					ColliderPositionX = -7558;
					ColliderPositionZ = -10344;
					ColliderScaleX = 936;
					ColliderScaleZ = 600;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=321;
					ColliderPositionX = -7760;
					ColliderPositionZ = -9744;
					ColliderScaleX = 936;
					ColliderScaleZ = 600;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=322;
					ColliderPositionX = -8327;
					ColliderPositionZ = -8137;
					ColliderScaleX = 936;
					ColliderScaleZ = 1065;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					// X -10835 to -9899. Half of 1065 is 532.5, so Z runs from -2374.5 to -1309.5.
					NoTest=323;
					ColliderPositionX = -10367;
					ColliderPositionZ = -1842;
					ColliderScaleX = 936;
					ColliderScaleZ = 1065;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=324;
					ColliderPositionX = -8522;
					ColliderPositionZ = 4411;
					ColliderScaleX = 936;
					ColliderScaleZ = 1291;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=325;
					ColliderPositionX = -7966;
					ColliderPositionZ = 3749;
					ColliderScaleX = 936;
					ColliderScaleZ = 1291;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=326;
					ColliderPositionX = -7798;
					ColliderPositionZ = 1331;
					ColliderScaleX = 936;
					ColliderScaleZ = 1291;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=327;
					ColliderPositionX = 725;
					ColliderPositionZ = -17641;
					ColliderScaleX = 541;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=328;
					ColliderPositionX = 901;
					ColliderPositionZ = -18024;
					ColliderScaleX = 541;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=329;
					ColliderPositionX = 1029;
					ColliderPositionZ = -18215;
					ColliderScaleX = 541;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=330;
					ColliderPositionX = 1178;
					ColliderPositionZ = -18178;
					ColliderScaleX = 541;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=331;
					ColliderPositionX = -1533;
					ColliderPositionZ = -16238;
					ColliderScaleX = 541;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=332;
					ColliderPositionX = -3112;
					ColliderPositionZ = -15605;
					ColliderScaleX = 541;
					ColliderScaleZ = 594;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=333;
					ColliderPositionX = -3659;
					ColliderPositionZ = -15165;
					ColliderScaleX = 541;
					ColliderScaleZ = 594;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=334;
					ColliderPositionX = -4195;
					ColliderPositionZ = -13783;
					ColliderScaleX = 541;
					ColliderScaleZ = 594;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=335;
					ColliderPositionX = -6893;
					ColliderPositionZ = -11828;
					ColliderScaleX = 541;
					ColliderScaleZ = 594;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					// X -62.5 to 306.5 and Z -14153 to -13747.
					NoTest=336;
					ColliderPositionX = 122;
					ColliderPositionZ = -13950;
					ColliderScaleX = 369;
					ColliderScaleZ = 406;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=337;
					ColliderPositionX = 194;
					ColliderPositionZ = -13838;
					ColliderScaleX = 323;
					ColliderScaleZ = 255;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=338;
					ColliderPositionX = 1109;
					ColliderPositionZ = -16932;
					ColliderScaleX = 474;
					ColliderScaleZ = 255;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=339;
					ColliderPositionX = 1003;
					ColliderPositionZ = -16980;
					ColliderScaleX = 474;
					ColliderScaleZ = 255;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 116 is 58 and half of 246 is 123, giving X 1328 to 1444 and Z -19644
					// to -19398.
					NoTest=340;
					ColliderPositionX = 1386;
					ColliderPositionZ = -19521;
					ColliderScaleX = 116;
					ColliderScaleZ = 246;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=341;
					ColliderPositionX = 1239;
					ColliderPositionZ = -19409;
					ColliderScaleX = 116;
					ColliderScaleZ = 246;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=342;
					ColliderPositionX = 1106;
					ColliderPositionZ = -18908;
					ColliderScaleX = 116;
					ColliderScaleZ = 246;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					// The smallest box in the list: X 1502.5 to 1557.5 and Z -19771.5 to -19718.5.
					// Its lower Z edge is the lowest of all the boxes.
					NoTest=343;
					ColliderPositionX = 1530;
					ColliderPositionZ = -19745;
					ColliderScaleX = 55;
					ColliderScaleZ = 53;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=344;
					ColliderPositionX = -328;
					ColliderPositionZ = -17063;
					ColliderScaleX = 313;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=345;
					ColliderPositionX = -662;
					ColliderPositionZ = -17063;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=346;
					ColliderPositionX = 534;
					ColliderPositionZ = -17463;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
				NoTest=347;
					ColliderPositionX = 756;
					ColliderPositionZ = -17777;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=348;
					ColliderPositionX = 1043;
					ColliderPositionZ = -18305;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=349;
					ColliderPositionX = -528;
					ColliderPositionZ = -15088;
					ColliderScaleX = 410;
					ColliderScaleZ =  690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=350;
					ColliderPositionX = -836;
					ColliderPositionZ = -15345;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=351;
					ColliderPositionX = -1203;
					ColliderPositionZ = -15558;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=352;
					ColliderPositionX = -3660;
					ColliderPositionZ = -15733;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=353;
					ColliderPositionX = -5031;
					ColliderPositionZ = -15058;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=354;
					ColliderPositionX = -5949;
					ColliderPositionZ = -14519;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=355;
					ColliderPositionX = -6498;
					ColliderPositionZ = -14030;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=356;
					ColliderPositionX = -6698;
					ColliderPositionZ = -13840;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=357;
					ColliderPositionX = -4231;
					ColliderPositionZ = -12009;
					ColliderScaleX = 410;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X -5490.5 to -5019.5 and Z -1390 to -590.
					NoTest=358;
					ColliderPositionX = -5255;
					ColliderPositionZ = -990;
					ColliderScaleX = 471;
					ColliderScaleZ = 800;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=359;
					ColliderPositionX = 5380;
					ColliderPositionZ = -1023;
					ColliderScaleX = 471;
					ColliderScaleZ = 440;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// A square of 150: X 5268 to 5418 and Z -398 to -248.
					NoTest=360;
					ColliderPositionX = 5343;
					ColliderPositionZ = -323;
					ColliderScaleX = 150;
					ColliderScaleZ = 150;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=361;
					ColliderPositionX = 8167;
					ColliderPositionZ = -1774;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=362;
					ColliderPositionX = 7769;
					ColliderPositionZ = -2095;
					ColliderScaleX = 1000;
					ColliderScaleZ = 1000;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=363;
					ColliderPositionX = 7426;
					ColliderPositionZ = -1426;
					ColliderScaleX = 500;
					ColliderScaleZ = 500;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=364;
					ColliderPositionX = -3169;
					ColliderPositionZ = -8997;
					ColliderScaleX = 500;
					ColliderScaleZ = 500;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=365;
					ColliderPositionX = -1155;
					ColliderPositionZ = -7788;
					ColliderScaleX = 500;
					ColliderScaleZ = 500;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=366;
					ColliderPositionX = 646;
					ColliderPositionZ = -7665;
					ColliderScaleX = 500;
					ColliderScaleZ = 500;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=367;
					ColliderPositionX = -227;
					ColliderPositionZ = -7844;
					ColliderScaleX = 500;
					ColliderScaleZ = 500;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					// A square of 500: X -17349 to -16849 and Z 7712 to 8212.
					NoTest=368;
					ColliderPositionX = -17099;
					ColliderPositionZ = 7962;
					ColliderScaleX = 500;
					ColliderScaleZ = 500;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X -17525 to -17025 and Z 8086 to 8586. No other box reaches further in -X.
					NoTest=369;
					ColliderPositionX = -17275;
					ColliderPositionZ = 8336;
					ColliderScaleX = 500;
					ColliderScaleZ = 500;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=370;
					ColliderPositionX =	-16924;
					ColliderPositionZ = 8897;
					ColliderScaleX = 500;
					ColliderScaleZ = 500;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=371;
					ColliderPositionX = -14961;
					ColliderPositionZ = 9563;
					ColliderScaleX = 500;
					ColliderScaleZ = 500;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
				
					// Half of 772 is 386, so X runs from -9669 to -8897. Half of 947 is 473.5, so
					// Z runs from 12366.5 to 13313.5.
					NoTest=372;
					ColliderPositionX = -9283;
					ColliderPositionZ = 12840;
					ColliderScaleX = 772;
					ColliderScaleZ = 947;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=373;
					ColliderPositionX = -8448;
					ColliderPositionZ = 4505;
					ColliderScaleX = 772;
					ColliderScaleZ = 1854;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=374;
					ColliderPositionX = -7828;
					ColliderPositionZ = 3564;
					ColliderScaleX = 772;
					ColliderScaleZ = 1854;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// A square of 250: X 13367 to 13617 and Z 1644 to 1894.
					NoTest=375;
					ColliderPositionX = 13492;
					ColliderPositionZ = 1769;
					ColliderScaleX = 250;
					ColliderScaleZ = 250;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 721 is 360.5, so X runs from 17233.5 to 17954.5. Z runs from 1938 to
					// 2210.
					NoTest=376;
					ColliderPositionX = 17594;
					ColliderPositionZ = 2074;
					ColliderScaleX = 721;
					ColliderScaleZ = 272;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=377;
					ColliderPositionX = 17586;
					ColliderPositionZ = 2260;
					ColliderScaleX = 373;
					ColliderScaleZ = 265;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=378;
					ColliderPositionX = 17899;
					ColliderPositionZ = 4623;
					ColliderScaleX = 373;
					ColliderScaleZ = 265;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 2572 is 1286, so X runs from 4278 to 6850. Z runs from 13282 to
					// 13980.
					NoTest=379;
					ColliderPositionX = 5564;
					ColliderPositionZ = 13631;
					ColliderScaleX = 2572;
					ColliderScaleZ = 698;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					// Same width but only 148 deep: X 3899 to 6471 and Z 13878 to 14026. Its Z
					// span overlaps NoTest 379 from 13878 to 13980.
					NoTest=380;
					ColliderPositionX = 5185;
					ColliderPositionZ = 13952;
					ColliderScaleX = 2572;
					ColliderScaleZ = 148;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
				NoTest=381;
					ColliderPositionX = 4932;
					ColliderPositionZ = 14088;
					ColliderScaleX = 2542;
					ColliderScaleZ = 148;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=382;
					ColliderPositionX = 3999;
					ColliderPositionZ = 14389;
					ColliderScaleX = 782;
					ColliderScaleZ = 657;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=383;
					ColliderPositionX = 3678;
					ColliderPositionZ = 14642;
					ColliderScaleX = 782;
					ColliderScaleZ = 465;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=384;
					ColliderPositionX = 3367;
					ColliderPositionZ = 14720;
					ColliderScaleX = 782;
					ColliderScaleZ = 386;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 782 is 391, so X runs from 2548 to 3330. Half of 160 is 80, so Z
					// runs from 14601 to 14761.
					NoTest=385;
					ColliderPositionX = 2939;
					ColliderPositionZ = 14681;
					ColliderScaleX = 782;
					ColliderScaleZ = 160;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=386;
					ColliderPositionX = 5269;
					ColliderPositionZ = -854;
					ColliderScaleX = 515;
					ColliderScaleZ = 408;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=387;
					ColliderPositionX = 4308;
					ColliderPositionZ = 703;
					ColliderScaleX = 203;
					ColliderScaleZ = 164;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=388;
					ColliderPositionX = 4519;
					ColliderPositionZ = 13161;
					ColliderScaleX = 656;
					ColliderScaleZ = 300;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=389;
					ColliderPositionX = 4519;
					ColliderPositionZ = 14225;
					ColliderScaleX = 656;
					ColliderScaleZ = 300;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=390;
					ColliderPositionX = 4413;
					ColliderPositionZ = 13871;
					ColliderScaleX = 656;
					ColliderScaleZ = 300;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=391;
					ColliderPositionX = 6463;
					ColliderPositionZ = 13343;
					ColliderScaleX = 656;
					ColliderScaleZ = 300;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=392;
					ColliderPositionX = 1362;
					ColliderPositionZ = 12288;
					ColliderScaleX = 656;
					ColliderScaleZ = 300;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 659 is 329.5 and half of 1335 is 667.5, giving X 17143.5 to 17802.5
					// and Z 11673.5 to 13008.5.
					NoTest=393;
					ColliderPositionX = 17473;
					ColliderPositionZ = 12341;
					ColliderScaleX = 659;
					ColliderScaleZ = 1335;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 16909.5 to 17220.5 and Z 12072.5 to 13317.5. In the following blocks the
					// centre moves towards -X and +Z while the depth shrinks, ending at 485 in
					// NoTest 400.
					NoTest=394;
					ColliderPositionX = 17065;
					ColliderPositionZ = 12695;
					ColliderScaleX = 311;
					ColliderScaleZ = 1245;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=395;
					ColliderPositionX = 16891;
					ColliderPositionZ = 12863;
					ColliderScaleX = 311;
					ColliderScaleZ = 1227;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=396;
					ColliderPositionX = 16717;
					ColliderPositionZ = 13064;
					ColliderScaleX = 311;
					ColliderScaleZ = 1178;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=397;
					ColliderPositionX = 16563;
					ColliderPositionZ = 13279;
					ColliderScaleX = 311;
					ColliderScaleZ = 1051;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=398;
					ColliderPositionX = 16415;
					ColliderPositionZ = 13447;
					ColliderScaleX = 311;
					ColliderScaleZ = 801;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=399;
					ColliderPositionX = 16253;
					ColliderPositionZ = 13524;
					ColliderScaleX = 311;
					ColliderScaleZ = 626;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=400;
					ColliderPositionX = 16106;
					ColliderPositionZ = 13606;
					ColliderScaleX = 313;
					ColliderScaleZ = 485;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// The width drops to 196 (half 98): X 15845 to 16041 and Z 13503 to 13857.
					NoTest=401;
					ColliderPositionX = 15943;
					ColliderPositionZ = 13680;
					ColliderScaleX = 196;
					ColliderScaleZ = 354;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=402;
					ColliderPositionX = 15836;
					ColliderPositionZ = 13741;
					ColliderScaleX = 196;
					ColliderScaleZ = 303;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);									
					
					NoTest=403;
					ColliderPositionX = 15744;
					ColliderPositionZ = 13764;
					ColliderScaleX = 196;
					ColliderScaleZ = 288;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=404;
					ColliderPositionX = 15657;
					ColliderPositionZ = 13838;
					ColliderScaleX = 196;
					ColliderScaleZ= 226;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
								
					NoTest=405;
					ColliderPositionX = 15539;
					ColliderPositionZ = 13905;
					ColliderScaleX = 196;
					ColliderScaleZ= 267;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
				
					NoTest=406;
					ColliderPositionX = 15433;
					ColliderPositionZ = 13942;
					ColliderScaleX = 196;
					ColliderScaleZ = 297;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=407;
					ColliderPositionX = 15327;
					ColliderPositionZ = 14000;
					ColliderScaleX = 196;
					ColliderScaleZ = 395;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 2254 is 1127, so X runs from 13040 to 15294. Half of 469 is 234.5,
					// so Z runs from 13834.5 to 14303.5.
					NoTest=408;
					ColliderPositionX = 14167;
					ColliderPositionZ = 14069;
					ColliderScaleX = 2254;
					ColliderScaleZ = 469;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=409;
					ColliderPositionX = 13548;
					ColliderPositionZ = 14164;
					ColliderScaleX = 483;
					ColliderScaleZ = 680;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=410;
					ColliderPositionX = 13301;
					ColliderPositionZ = 14082;
					ColliderScaleX = 483;
					ColliderScaleZ = 502;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=411;
					ColliderPositionX = 12984;
					ColliderPositionZ = 13930;
					ColliderScaleX = 483;
					ColliderScaleZ = 253;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// Half of 1569 is 784.5, so X runs from 15534.5 to 17103.5. Half of 337 is
					// 168.5, so Z runs from 10600.5 to 10937.5.
					NoTest=412;
					ColliderPositionX = 16319;
					ColliderPositionZ = 10769;
					ColliderScaleX = 1569;
					ColliderScaleZ = 337;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=413;
					ColliderPositionX = 16375;
					ColliderPositionZ = 10898;
					ColliderScaleX = 1444;
					ColliderScaleZ = 337;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=414;	
					ColliderPositionX = 15930;
					ColliderPositionZ = 10618;
					ColliderScaleX = 363;
					ColliderScaleZ = 1027;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=415;
					ColliderPositionX = 15749;
					ColliderPositionZ = 10639;
					ColliderScaleX = 320;
					ColliderScaleZ = 695;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
					
					NoTest=416;
					ColliderPositionX = 	15640;
					ColliderPositionZ = 10706;
					ColliderScaleX = 320;
					ColliderScaleZ = 348;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=417;
					ColliderPositionX = 17079;
					ColliderPositionZ = 10613;
					ColliderScaleX = 150;
					ColliderScaleZ = 418;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=418;
					ColliderPositionX = 16934;
					ColliderPositionZ = 10613;
					ColliderScaleX = 478;
					ColliderScaleZ = 249;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
				NoTest=419;
					ColliderPositionX = 17245;
					ColliderPositionZ = 11597;
					ColliderScaleX = 199;
					ColliderScaleZ = 150;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					// A square of 100: X 17071 to 17171 and Z 11329 to 11429.
					NoTest=420;
					ColliderPositionX = 17121;
					ColliderPositionZ = 11379;
					ColliderScaleX = 100;
					ColliderScaleZ = 100;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 17119 to 17205 and Z 11389 to 11483. It overlaps NoTest 420 in the corner
					// where X is 17119 to 17171 and Z is 11389 to 11429.
					NoTest=421;
					ColliderPositionX = 17162;
					ColliderPositionZ = 11436;
					ColliderScaleX = 86;
					ColliderScaleZ = 94;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=422;
					ColliderPositionX = 17730;
					ColliderPositionZ = 12250;
					ColliderScaleX = 313;
					ColliderScaleZ = 1093;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=423;
					ColliderPositionX = 18034;
					ColliderPositionZ = 11868;
					ColliderScaleX = 313;
					ColliderScaleZ = 472;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
				NoTest=424;
					ColliderPositionX = 18228;
					ColliderPositionZ = 11758;
					ColliderScaleX = 313;
					ColliderScaleZ = 301;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
				NoTest=425;
					ColliderPositionX = 18370;
					ColliderPositionZ = 11667;
					ColliderScaleX = 313;
					ColliderScaleZ = 272;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
				// Half of 234 is 117, so X runs from 18402 to 18636. No other box reaches further
				// in +X. Z runs from 11459.5 to 11706.5.
				NoTest=426;
					ColliderPositionX = 18519;
					ColliderPositionZ = 11583;
					ColliderScaleX = 234;
					ColliderScaleZ = 247;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					NoTest=427;
					ColliderPositionX = 17352;
					ColliderPositionZ = 13053;
					ColliderScaleX = 441;
					ColliderScaleZ = 247;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
				NoTest=428;
					ColliderPositionX = 14397;
					ColliderPositionZ = 13834;
					ColliderScaleX = 685;
					ColliderScaleZ = 247;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					NoTest=429;
					ColliderPositionX = 14856;
					ColliderPositionZ = 14305;
					ColliderScaleX = 516;
					ColliderScaleZ = 247;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);								
				
					// Both centre offsets are 14243. Half of 516 is 258, so X runs from 13985 to
					// 14501. Half of 247 is 123.5, so Z runs from 14119.5 to 14366.5.
					NoTest=430;
					ColliderPositionX = 14243;
					ColliderPositionZ = 14243;
					ColliderScaleX = 516;
					ColliderScaleZ = 247;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);												
				
					NoTest=431;
					ColliderPositionX = 13673;
					ColliderPositionZ = 14305;
					ColliderScaleX = 516;
					ColliderScaleZ = 247;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					NoTest=432;
					ColliderPositionX = 13444;
					ColliderPositionZ = 14305;
					ColliderScaleX = 516;
					ColliderScaleZ = 247;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
				NoTest=433;
					ColliderPositionX = 13110;
					ColliderPositionZ = 14088;
					ColliderScaleX = 516;
					ColliderScaleZ = 247;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					// X 12529 to 12847 and Z 12090.5 to 12337.5.
					NoTest=434;
					ColliderPositionX = 12688;
					ColliderPositionZ = 12214;
					ColliderScaleX = 318;
					ColliderScaleZ = 247;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);				
				
					NoTest=435;
					ColliderPositionX = 12463;
					ColliderPositionZ = 12018;
					ColliderScaleX = 336;
					ColliderScaleZ = 148;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					NoTest=436;
					ColliderPositionX = 12343;
					ColliderPositionZ = 11965;
					ColliderScaleX = 256;
					ColliderScaleZ = 148;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
				
					NoTest=437;
					ColliderPositionX = 12894;
					ColliderPositionZ = 12502;
					ColliderScaleX = 256;
					ColliderScaleZ = 148;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=438;
					ColliderPositionX = 12817;
					ColliderPositionZ = 12411;
					ColliderScaleX = 345;
					ColliderScaleZ = 148;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
				NoTest=439;
					ColliderPositionX = 12774;
					ColliderPositionZ = 12330;
					ColliderScaleX = 345;
					ColliderScaleZ = 148;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					NoTest=440;
					ColliderPositionX = 12693;
					ColliderPositionZ = 12244;
					ColliderScaleX = 401;
					ColliderScaleZ = 148;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);				
				
					NoTest=441;
					ColliderPositionX = 12650;
					ColliderPositionZ = 12182;
					ColliderScaleX = 401;
					ColliderScaleZ = 148;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);	
				
					NoTest=442;
					ColliderPositionX = 12576;
					ColliderPositionZ = 12105;
					ColliderScaleX = 353;
					ColliderScaleZ = 194;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					NoTest=443;
					ColliderPositionX = 16150;
					ColliderPositionZ = 10479;
					ColliderScaleX = 353;
					ColliderScaleZ = 317;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					NoTest=444;
					ColliderPositionX = 16404;
					ColliderPositionZ = 10683;
					ColliderScaleX = 583;
					ColliderScaleZ = 346;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					NoTest=445;
					ColliderPositionX = 16930;
					ColliderPositionZ = 10831;
					ColliderScaleX = 313;
					ColliderScaleZ = 690;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				
					// No other box reaches further in +Z: X 17184.5 to 17497.5 and Z 16784 to
					// 17084.
					NoTest=446;
					ColliderPositionX = 17341;
					ColliderPositionZ = 16934;
					ColliderScaleX = 313;
					ColliderScaleZ = 300;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
					
					// X 16874.5 to 17187.5 and Z 16533 to 16833. It touches NoTest 446 only in a
					// strip 3 units wide in X.
					NoTest=447;
					ColliderPositionX = 17031;
					ColliderPositionZ = 16683;
					ColliderScaleX = 313;
					ColliderScaleZ = 300;
					VerifieCrashGround (AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
				}
		}//finverifi alti 

		// Runs after the gates, on every frame whether or not the boxes were checked. Any change
		// to Mydebug inside this class therefore lasts at most until the end of the current
		// Update.
		Mydebug = false;		
	}//fin update


	/// <summary>
	/// The parameters have the same names as the fields and hide them inside this method. Floats
	/// are passed by value, so the method works on copies, and changing them here would not change
	/// the fields. The result is reported only through the two static fields on Script_VelraTro.
	/// They are only ever set, never cleared, so several boxes matching in one frame give the same
	/// outcome as one.
	/// </summary>
	void VerifieCrashGround (float AltitudeCrash, float ColliderScaleX, float ColliderScaleZ, float ColliderPositionX, float ColliderPositionZ)
		{



		// Uses <= while Update's gate uses <. When called from Update at height 35, this test
		// passes for any height the gate let through.
		if (MonAvion.transform.position.y <= AltitudeCrash) {
			// Every edge comparison is strict, so a point lying exactly on an edge is outside.
			// Worked example for NoTest 1 with the root at world X 1000: the X test needs -16400 <
			// x < -15400.
			if (MonAvion.transform.position.x < ParentCentreX + ColliderPositionX + ColliderScaleX / 2) {//en abscisse
				// Lower X bound. With a width of 0 the two X tests can never both be true, so that
				// box never matches.
				if (MonAvion.transform.position.x > ParentCentreX + ColliderPositionX - ColliderScaleX / 2) {
					// Upper Z bound, centre plus half the depth. With the root at Z -2000, NoTest
					// 1 needs z < 7147.5.
					if (MonAvion.transform.position.z < ParentCentreZ + ColliderPositionZ + ColliderScaleZ / 2) {
						// Lower Z bound. Combined with the previous three tests, the aircraft must
						// be strictly inside the axis-aligned rectangle, and rotation of the root
						// object is not taken into account.
						if (MonAvion.transform.position.z > ParentCentreZ + ColliderPositionZ - ColliderScaleZ / 2) {
							//on est ds le cube de crash								
							Script_VelraTro.Crash = true;
							// Written together with Crash. The value 1 is the only one this code
							// ever writes to debriefCauseEchec.
							Script_VelraTro.debriefCauseEchec = 1;
						}
					}
				}					
			}
		}
		
		//debug vision
		
		if (Mydebug) {
				// Called for every box tested while Mydebug is true, whether or not that box
				// matched, so the markers show the boxes being tested rather than the hits.
				debugVision (ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);
		}		
	}//fernverifiCrash



	/// <summary>
	/// Builds a visible marker for one box so it can be compared with the scene. Each call
	/// instantiates a new cube and nothing here destroys it.
	/// </summary>
	void debugVision (float ColliderScaleX, float ColliderScaleZ, float ColliderPositionX, float ColliderPositionZ)
	{
		// Clones the CubeDebogue prefab. The cast to GameObject holds because the prefab field is
		// a GameObject.
		GameObject maColliderDebug = (GameObject)Instantiate (CubeDebogue);				
		// Parenting to the root object makes the offsets below local to that root, matching how
		// the crash test adds offsets to ParentCentreX and ParentCentreZ.
		maColliderDebug.transform.parent = MonTerrain.transform;
		// Local space follows the root's rotation and scale, while the crash test adds raw world
		// offsets. The marker therefore matches the tested box only when the root is unrotated and
		// at unit scale. The Y of 38 is a fixed local height, independent of AltitudeCrash.
		maColliderDebug.transform.localPosition = new Vector3 (ColliderPositionX, 38, ColliderPositionZ);
		// The full sizes are used as the scale, so the cube covers the box only if the prefab's
		// mesh is one unit on a side. A Y scale of 1 keeps the marker flat.
		maColliderDebug.transform.localScale = new Vector3 (ColliderScaleX, 1, ColliderScaleZ);
		// Reads the NoTest value set in Update for the current box. Example: the first box yields
		// the name "CubeXZ1".
		maColliderDebug.name = "CubeXZ" + NoTest;


	}

}
