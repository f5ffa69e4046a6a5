/*
 * Checks each frame whether the object found as GOCockpit has dropped into one of a fixed set of
 * axis-aligned boxes laid out relative to the object found as Go_Map_Carre_Bases, and if so sets
 * the static crash fields on Script_VelraTro. Start looks up both objects once. Update refreshes
 * the terrain centre, applies a coarse altitude and square gate, then calls VerifieCrashGround
 * sixty-seven times with hard-coded offsets, sizes and crash altitudes staged in shared fields.
 * VerifieCrashGround compares the cockpit position against one box and, when Mydebug is set, hands
 * the same box to debugVision, which spawns a visible cube to show it. The terrain centre must be
 * refreshed before any box test in a frame, because every test reads it.
 */
using UnityEngine;
using UnityEngine.UI;

public class GroundTest : MonoBehaviour 
{
	/// <summary>
	/// Number of the box being tested. It is set before each check and read only to name the debug
	/// cube, so it has no effect on crash detection.
	/// </summary>
	private int NoTest;
	/// <summary>
	/// Prefab cloned by debugVision to draw a box. It is public so it can be assigned in the
	/// Inspector, and it is needed only when Mydebug is true.
	/// </summary>
	public GameObject CubeDebogue;
	/// <summary>
	/// Gates debugVision. While it is on and the gates in Update pass, each frame spawns one cube
	/// per box test, which is 67 new objects per frame.
	/// </summary>
	bool Mydebug;
	/// <summary>
	/// Cockpit object whose transform position is compared against every box; its world Y is used
	/// as the height.
	/// </summary>
	GameObject MonAvion;
	GameObject MonTerrain;
	/// <summary>
	/// World X and Z of the terrain object, re-read at the top of each Update so the boxes follow
	/// the terrain if it moves. VerifieCrashGround reads these fields directly rather than taking
	/// them as parameters.
	/// </summary>
	float ParentCentreX;
	float ParentCentreZ;
	/// <summary>
	/// Box size and offset for the current test, overwritten before each call. They are also passed
	/// as arguments, so the method sees the values set just before the call.
	/// </summary>
	float ColliderScaleX;
	float ColliderScaleZ;
	float ColliderPositionX;
	float ColliderPositionZ;
	/// <summary>
	/// Height at or below which a box counts as a hit. It is not reset between tests, so a test
	/// that doesn't assign it inherits the value left by the one before. Tests 1 to 30 all use
	/// 34.1, and later tests set 25 or 29.
	/// </summary>
	float AltitudeCrash;


	// Use this for initialization
	void Start () 
	{	
		// GameObject.Find searches active objects by name. If none is found it returns null and
		// Update throws on first access, so both objects must exist and be active when Start runs.
		this.MonAvion = GameObject.Find ("GOCockpit");
		// Every box offset below is added to this object's position, so moving it moves the whole
		// set of boxes with it.
		this.MonTerrain = GameObject.Find ("Go_Map_Carre_Bases");

		

		this.Mydebug = false;
	}

	void Update () 
	{
		// The centre is refreshed first because every box test below adds its offset to these
		// values; stale values would shift all 67 boxes.
		this.ParentCentreX = this.MonTerrain.transform.position.x;
		this.ParentCentreZ = this.MonTerrain.transform.position.z;

		// Coarse altitude gate. The highest crash altitude used below is 34.1, which is under 35,
		// so skipping the box tests above 35 never misses a hit and saves all 67 checks while the
		// cockpit is higher.
		if (this.MonAvion.transform.position.y < 35)
		{
			// The four nested checks keep the cockpit inside an open square of half-width 25000
			// around the terrain centre. Box offsets plus half-sizes stay within about 12100 of
			// the centre, so this square cuts off no box.
			if (this.MonAvion.transform.position.x > this.ParentCentreX - 25000)
			{
				if (this.MonAvion.transform.position.x < this.ParentCentreX + 25000)
				{
					if (this.MonAvion.transform.position.z > this.ParentCentreZ - 25000)
					{
						if (this.MonAvion.transform.position.z < this.ParentCentreZ + 25000)
						{
							// Collider : Porte Bit 07
							this.NoTest = 1;
							// Example for test 1 with the terrain centre at x = 0: a hit needs x
							// strictly between -348 - 11053.5 = -11401.5 and -348 + 11053.5 =
							// 10705.5, and z between -9161.5 and 9161.5, at height 34.1 or lower.
							this.ColliderPositionX = -348;
							this.ColliderPositionZ = 0;
							this.ColliderScaleX = 22107;
							this.ColliderScaleZ = 18323;
							// This 34.1 carries over to every test up to 30, since those blocks
							// don't assign AltitudeCrash. On the next frame this line restores it
							// after the later tests left it at 25.
							this.AltitudeCrash = 34.1f;
							// Each call is independent and nothing returns early, so all boxes are
							// checked every frame even after a hit; overlapping boxes simply set
							// the same flags again.
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 2;
							this.ColliderPositionX = -348;
							this.ColliderPositionZ = 8976;
							this.ColliderScaleX = 21828;
							this.ColliderScaleZ = 1000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 3;
							this.ColliderPositionX = -3959;
							this.ColliderPositionZ = 9352;
							this.ColliderScaleX = 7430;
							this.ColliderScaleZ = 1000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);
							
							this.NoTest = 4;
							this.ColliderPositionX = 4312;
							this.ColliderPositionZ = 9329;
							this.ColliderScaleX = 2443;
							this.ColliderScaleZ = 1000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 5;
							this.ColliderPositionX = 8603;
							this.ColliderPositionZ = 9351;
							this.ColliderScaleX = 3356;
							this.ColliderScaleZ = 1000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 6;
							this.ColliderPositionX = 10458;
							this.ColliderPositionZ = 7384;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 3000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 7;
							this.ColliderPositionX = 10770;
							this.ColliderPositionZ = 5886;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 3000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 8;
							this.ColliderPositionX = 10837;
							this.ColliderPositionZ = 4612;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 3000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 9;
							this.ColliderPositionX = 11038;
							this.ColliderPositionZ = 3383;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 3000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 10;
							this.ColliderPositionX = 11244;
							this.ColliderPositionZ = 326;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 3000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 11;
							this.ColliderPositionX = 10993;
							this.ColliderPositionZ = -2481;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 3000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 12;
							this.ColliderPositionX = 10879;
							this.ColliderPositionZ = -4535;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 3000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 13;
							this.ColliderPositionX = 11199;
							this.ColliderPositionZ = -7752;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 3000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 14;
							this.ColliderPositionX = 9418;
							this.ColliderPositionZ = -8984;
							this.ColliderScaleX = 800;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 15;
							this.ColliderPositionX = 7250;
							this.ColliderPositionZ = -9007;
							this.ColliderScaleX = 500;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 16;
							this.ColliderPositionX = 4831;
							this.ColliderPositionZ = -9053;
							this.ColliderScaleX = 800;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 17;
							this.ColliderPositionX = 8460;
							this.ColliderPositionZ = -8779;
							this.ColliderScaleX = 3000;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 18;
							this.ColliderPositionX = 1637;
							this.ColliderPositionZ = -9144;
							this.ColliderScaleX = 2000;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 19;
							this.ColliderPositionX = 1180;
							this.ColliderPositionZ = -8961;
							this.ColliderScaleX = 3285;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 20;
							this.ColliderPositionX = -349;
							this.ColliderPositionZ = -8574;
							this.ColliderScaleX = 3285;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 21;
							this.ColliderPositionX = -6784;
							this.ColliderPositionZ = -8916;
							this.ColliderScaleX = 5945;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 22;
							this.ColliderPositionX = -4000;
							this.ColliderPositionZ = -9328;
							this.ColliderScaleX = 326;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 23;
							this.ColliderPositionX = -8610;
							this.ColliderPositionZ = -9488;
							this.ColliderScaleX = 1689;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 24;
							this.ColliderPositionX = -7811;
							this.ColliderPositionZ = -9214;
							this.ColliderScaleX = 1689;
							this.ColliderScaleZ = 2000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							// Collider : Porte 11 
							this.NoTest = 25;
							// Tests 25 to 30 keep the 34.1 altitude from test 1. Their boxes sit
							// at X offsets between about -11200 and -11600, toward the negative-X
							// side of the terrain centre.
							this.ColliderPositionX = -11557;
							this.ColliderPositionZ = -5847;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 1000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 26;
							this.ColliderPositionX = -11557;
							this.ColliderPositionZ = -2781;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 1000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							// Collider : Porte 16 
							this.NoTest = 27;
							this.ColliderPositionX = -11557;
							this.ColliderPositionZ = -2781;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 1000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 28;
							this.ColliderPositionX = -11407;
							this.ColliderPositionZ = 4173;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							// Collider : Porte Bit 65
							this.NoTest = 29;
							this.ColliderPositionX = -11407;
							this.ColliderPositionZ = 4173;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4000;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 30;
							this.ColliderPositionX = -11287;
							this.ColliderPositionZ = 7544;
							this.ColliderScaleX = 500;
							this.ColliderScaleZ = 4200;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);
			
							this.NoTest = 31;
							this.ColliderPositionX = -3616;
							this.ColliderPositionZ = 7913;
							this.ColliderScaleX = 500;
							this.ColliderScaleZ = 4200;
							// From here on each test sets its own altitude, so these blocks keep
							// their heights if reordered. A block from the first thirty moved past
							// this point would instead take whatever altitude was set last, not
							// 34.1.
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 32;
							this.ColliderPositionX = -1128;
							this.ColliderPositionZ = 7913;
							this.ColliderScaleX = 500;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 33;
							this.ColliderPositionX = -6911;
							this.ColliderPositionZ = 7859;
							this.ColliderScaleX = 500;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 34;
							this.ColliderPositionX = -11222;
							this.ColliderPositionZ = 7672;
							this.ColliderScaleX = 500;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 35;
							this.ColliderPositionX = -1215;
							this.ColliderPositionZ = 7887;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 36;
							this.ColliderPositionX = 203;
							this.ColliderPositionZ = 7672;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 37;
							this.ColliderPositionX = 203;
							this.ColliderPositionZ = 7672;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 38;
							this.ColliderPositionX = 844;
							this.ColliderPositionZ = 7565;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 39;
							this.ColliderPositionX = 3198;
							this.ColliderPositionZ = 7619;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 40;
							this.ColliderPositionX = 3626;
							this.ColliderPositionZ = 7780;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 41;
							this.ColliderPositionX = 3706;
							this.ColliderPositionZ = 7834;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 42;
							this.ColliderPositionX = 3706;
							this.ColliderPositionZ = 7834;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 43;
							this.ColliderPositionX = 521;
							this.ColliderPositionZ = 7647;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 44;
							this.ColliderPositionX = -5664;
							this.ColliderPositionZ = 7903;
							this.ColliderScaleX = 800;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 45;
							this.ColliderPositionX = -7901;
							this.ColliderPositionZ = 7696;
							this.ColliderScaleX = 800;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 46;
							this.ColliderPositionX = -8255;
							this.ColliderPositionZ = 7608;
							this.ColliderScaleX = 800;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 47;
							this.ColliderPositionX = -10169;
							this.ColliderPositionZ = 7579;
							this.ColliderScaleX = 800;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 48;
							this.ColliderPositionX = -11230;
							this.ColliderPositionZ = 7489;
							this.ColliderScaleX = 800;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 49;
							this.ColliderPositionX = -11466;
							this.ColliderPositionZ = 4426;
							this.ColliderScaleX = 800;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 50;
							this.ColliderPositionX = -11348;
							this.ColliderPositionZ = -169;
							this.ColliderScaleX = 800;
							this.ColliderScaleZ = 4200;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 51;
							this.ColliderPositionX = -11377;
							this.ColliderPositionZ = -5354;
							this.ColliderScaleX = 800;
							this.ColliderScaleZ = 8000;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 52;
							this.ColliderPositionX = -6293;
							this.ColliderPositionZ = -5682;
							this.ColliderScaleX = 2000;
							this.ColliderScaleZ = 8000;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 53;
							this.ColliderPositionX = -4359;
							this.ColliderPositionZ = -5353;
							this.ColliderScaleX = 5000;
							this.ColliderScaleZ = 8000;
							// Test 53 raises the threshold to 29. Because the check is <=, a
							// cockpit at height 27 inside this box counts as a hit, while it would
							// not inside a box using 25.
							this.AltitudeCrash = 29f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 54;
							this.ColliderPositionX = -11432;
							this.ColliderPositionZ = -5318;
							this.ColliderScaleX = 1000;
							this.ColliderScaleZ = 7000;
							this.AltitudeCrash = 29f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 55;
							this.ColliderPositionX = -3967;
							this.ColliderPositionZ = 6429;
							this.ColliderScaleX = 7000;
							this.ColliderScaleZ = 7000;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 56;
							// Tests 56 to 61 use 7000 by 7000 boxes, each spanning 3500 either
							// side of its offset. Test 56 at X offset 6491 covers centre+2991 to
							// centre+9991.
							this.ColliderPositionX = 6491;
							this.ColliderPositionZ = -6110;
							this.ColliderScaleX = 7000;
							this.ColliderScaleZ = 7000;
							this.AltitudeCrash = 29f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 57;
							this.ColliderPositionX = 6350;
							this.ColliderPositionZ = -6197;
							this.ColliderScaleX = 7000;
							this.ColliderScaleZ = 7000;
							this.AltitudeCrash = 29f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 58;
							this.ColliderPositionX = -8147;
							this.ColliderPositionZ = -6000;
							this.ColliderScaleX = 7000;
							this.ColliderScaleZ = 7000;
							this.AltitudeCrash = 29f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 59;
							this.ColliderPositionX = 6892;
							this.ColliderPositionZ = 6181;
							this.ColliderScaleX = 7000;
							this.ColliderScaleZ = 7000;
							this.AltitudeCrash = 29f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 60;
							this.ColliderPositionX = 7919;
							this.ColliderPositionZ = -5883;
							this.ColliderScaleX = 7000;
							this.ColliderScaleZ = 7000;
							this.AltitudeCrash = 29f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 61;
							this.ColliderPositionX = 6948;
							this.ColliderPositionZ = 6198;
							this.ColliderScaleX = 7000;
							this.ColliderScaleZ = 7000;
							this.AltitudeCrash = 29f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 62;
							// A Z scale of 1000 gives a strip only 500 either side of the Z offset
							// 14, so here z must lie strictly between centre-486 and centre+514.
							this.ColliderPositionX = 8403;
							this.ColliderPositionZ = 14;
							this.ColliderScaleX = 7000;
							this.ColliderScaleZ = 1000;
							this.AltitudeCrash = 29f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 63;
							this.ColliderPositionX = 7578;
							this.ColliderPositionZ = 7651;
							this.ColliderScaleX = 7000;
							this.ColliderScaleZ = 2000;
							this.AltitudeCrash = 29f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 64;
							this.ColliderPositionX = 7919;
							this.ColliderPositionZ = 6727;
							this.ColliderScaleX = 7000;
							this.ColliderScaleZ = 1000;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 65;
							this.ColliderPositionX = 1663;
							this.ColliderPositionZ = -6745;
							this.ColliderScaleX = 2000;
							this.ColliderScaleZ = 7000;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							// Tours de contrèle
							this.NoTest = 66;
							// The last two tests use 2000 by 2000 boxes, each covering 1000 either
							// side of its offset. For test 66 that is x from centre+9622 to
							// centre+11622.
							this.ColliderPositionX = 10622;
							this.ColliderPositionZ = 4210;
							this.ColliderScaleX = 2000;
							this.ColliderScaleZ = 2000;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							this.NoTest = 67;
							this.ColliderPositionX = -9265;
							this.ColliderPositionZ = 8641;
							this.ColliderScaleX = 2000;
							this.ColliderScaleZ = 2000;
							this.AltitudeCrash = 25f;
							VerifieCrashGround (this.AltitudeCrash,this.ColliderScaleX,this.ColliderScaleZ,this.ColliderPositionX,this.ColliderPositionZ);

							// The debug gate is set back to false after the tests. If Mydebug was
							// true when this pass began, cubes are drawn for this one pass only.
							this.Mydebug = false;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Tests one box against the cockpit position. A hit requires a height at or below
	/// AltitudeCrash, with X and Z strictly inside a box centred at the terrain centre plus the
	/// offset and extending half the scale on each side. The parameters shadow the fields of the
	/// same names, so the body reads the arguments, while the terrain centre comes from the fields
	/// set in Update.
	/// </summary>
	void VerifieCrashGround(float AltitudeCrash, float ColliderScaleX, float ColliderScaleZ, float ColliderPositionX, float ColliderPositionZ)
	{
		if (this.MonAvion.transform.position.y <= AltitudeCrash)
		{
			// Strict comparisons make the box open: a cockpit exactly on an edge, such as x equal
			// to centre + offset + scale/2, is not a hit.
			if (this.MonAvion.transform.position.x < (this.ParentCentreX + ColliderPositionX + (ColliderScaleX / 2))) 
			{
				if (this.MonAvion.transform.position.x > (this.ParentCentreX + ColliderPositionX - (ColliderScaleX / 2))) 
				{
					if (this.MonAvion.transform.position.z < (this.ParentCentreZ + ColliderPositionZ + (ColliderScaleZ / 2))) 
					{
						if (this.MonAvion.transform.position.z > (this.ParentCentreZ + ColliderPositionZ - (ColliderScaleZ / 2))) 
						{
							// These lines only set the flags and never clear them. Once any box
							// hits, Crash stays true as far as this class is concerned, whatever
							// later tests find, and debriefCauseEchec is always 1 for a hit from
							// this class.
							Script_VelraTro.Crash = true;
							Script_VelraTro.debriefCauseEchec = 1;
						}
					}
				}
			}
		}
		// Drawing does not depend on whether this box was hit, so with Mydebug on every tested box
		// is shown.
		if (Mydebug) 
		{
			debugVision(ColliderScaleX,ColliderScaleZ,ColliderPositionX,ColliderPositionZ);
		}
	}

	/// <summary>
	/// Draws one tested box as a flat cube under the terrain object. NoTest must already hold the
	/// number of the current test, because it becomes part of the name.
	/// </summary>
	private void debugVision(float ColliderScaleX, float ColliderScaleZ, float ColliderPositionX, float ColliderPositionZ)
	{	
		// Each call makes a new clone, and nothing in this class destroys it. With the debug gate
		// on, one Update pass adds 67 cubes.
		GameObject CubeA = (GameObject)Instantiate (this.CubeDebogue);
		// Parenting to the terrain makes the localPosition below relative to it. The cube lines up
		// with the tested box only when the terrain has no rotation and unit scale, because the
		// hit test adds offsets to world coordinates.
		CubeA.transform.parent = this.MonTerrain.transform;
		// Height 35 puts the cube at the coarse altitude gate rather than at the box's own crash
		// altitude. Its Y scale is 1, while its X and Z scales equal the box sizes.
		CubeA.transform.localPosition = new Vector3 (ColliderPositionX,35,ColliderPositionZ);
		CubeA.transform.localScale = new Vector3 (ColliderScaleX,1,ColliderScaleZ);
		// Naming by NoTest, for example CubeXZ12 for test 12, lets a cube in the hierarchy be
		// matched to its test. Repeated passes create clones with the same names.
		CubeA.name = "CubeXZ"+this.NoTest;
	}
}
