/*
 * Detects ground crashes over one scene by checking, each frame, whether the object named
 * GOCockpit is inside any of a hundred hard-coded rectangular zones on the XZ plane while at or
 * below a crash altitude. Start looks up the aircraft and the terrain root once. Update skips all
 * work unless the aircraft is below 7 units; otherwise it reads the terrain's current position and
 * passes each zone's centre, size and altitude to VerifieCrashGround in turn. Zone coordinates are
 * offsets from the terrain root, so the zones follow the root's X and Z position. A hit logs the
 * zone's bounds and raises the static Crash flag on Script_VelraTro, and an optional debug path
 * spawns a flat cube per zone so the zones can be seen in the scene.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour, Unity calls Start once before the first Update and then calls Update once
/// per frame while the component is enabled, so near the ground the script runs up to a hundred box
/// tests every frame.
/// </summary>
public class GroundTestAfrique : MonoBehaviour
{
	/// <summary>
	/// Teste la colision au sol du décor AFRIQUE
	/// </summary>

	int NoTest;

	/// <summary>
	/// Prefab cloned by debugVision for each zone tested while Mydebug is true; as a public field
	/// on a MonoBehaviour it is set in the Inspector, and only the debug path uses it.
	/// </summary>
	public GameObject CubeDebogue;

	/// <summary>
	/// Gates the debug path in VerifieCrashGround. Update sets it back to false after the last
	/// zone, so when it is true the cubes are drawn for a single pass over the hundred zones rather
	/// than again every frame.
	/// </summary>
	bool Mydebug;
	/// <summary>
	/// Aircraft whose world position is compared against every zone; found once in Start by name.
	/// </summary>
	GameObject MonAvion;
	/// <summary>
	/// Terrain root: its world X and Z are the origin for all zone offsets, and it is the parent of
	/// the debug cubes.
	/// </summary>
	GameObject MonTerrain;
	/// <summary>
	/// World X and Z of the terrain root, refreshed at the start of each checked frame.
	/// VerifieCrashGround reads these fields directly instead of taking them as arguments, so they
	/// must be set before the first zone call.
	/// </summary>
	float ParentCentreX;
	float ParentCentreZ;
	/// <summary>
	/// Full widths of the current zone along X and Z, not half-widths; VerifieCrashGround halves
	/// them. Update fills these fields and then passes them as arguments, and inside
	/// VerifieCrashGround and debugVision the parameters of the same names hide the fields.
	/// </summary>
	float ColliderScaleX;
	float ColliderScaleZ;	
	/// <summary>
	/// Centre of the current zone as an offset from the terrain root, not as a world coordinate.
	/// </summary>
	float ColliderPositionX;
	float ColliderPositionZ;
	/// <summary>
	/// Height at or below which being inside a zone counts as a crash; every zone in Update uses
	/// 6.8.
	/// </summary>
	float AltitudeCrash;

	/// <summary>
	/// Both lookups run once. GameObject.Find returns null when no active object has the name, and
	/// Update reads MonAvion without a check, so the scene needs an active object named GOCockpit
	/// when this runs.
	/// </summary>
	void Start()
	{
		MonAvion = GameObject.Find("GOCockpit");
		// Looks up the root by its name, which resolves to this object's own root when no other
		// active object shares that name.
		MonTerrain = GameObject.Find(this.transform.root.gameObject.name);
		Mydebug=false;
	}

	/// <summary>
	/// Runs the hundred zone tests in a fixed sequence. Each block must assign NoTest before its
	/// call, because VerifieCrashGround and debugVision read that field for the log line and the
	/// cube name.
	/// </summary>
	void Update()
	{
		// Every zone's crash altitude is 6.8, which is below this threshold of 7, so skipping the
		// tests above 7 cannot miss a crash. Raising any AltitudeCrash to 7 or more would mean
		// raising this threshold too.
		if (MonAvion.transform.position.y < 7) //optimise
		{
			// Read every frame so the zones track the terrain root if it moves. Only X and Z are
			// taken, so the root's height does not shift the zones, and the aircraft's height is
			// compared with the absolute AltitudeCrash.
			ParentCentreX = MonTerrain.transform.position.x; //le decors est decale
			ParentCentreZ = MonTerrain.transform.position.z;

			// Zone 1 with the terrain root at X 0, Z 0: X spans -4173 ± 150, from -4323 to -4023,
			// and Z spans 2729 ± 150, from 2579 to 2879. An aircraft at (-4100, 6.5, 2700) is
			// inside and crashes, while the same point at height 6.9 does not.
			NoTest=1;
			ColliderPositionX = -4173;
			ColliderPositionZ = 2729;
			ColliderScaleX = 300;
			ColliderScaleZ = 300;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=2;
			ColliderPositionX = -4231;
			ColliderPositionZ = 1864;
			ColliderScaleX = 300;
			ColliderScaleZ = 300;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			// Zone 3 is a strip. A Z size of 1327 gives a half-size of 663.5, so with the root at
			// the origin it covers Z 1585.5 to 2912.5, while X stays 300 wide, from -4247 to
			// -3947.
			NoTest=3;
			ColliderPositionX = -4097;
			ColliderPositionZ = 2249;
			ColliderScaleX = 300;
			ColliderScaleZ = 1327;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			// From here the centres step along X by less than the 300 width, so neighbouring
			// strips overlap in X. A point in an overlap can match more than one zone and is then
			// logged once per match.
			NoTest=4;
			ColliderPositionX = -3982;
			ColliderPositionZ = 2249;
			ColliderScaleX = 300;
			ColliderScaleZ = 1681;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=5;
			ColliderPositionX = -3867;
			ColliderPositionZ = 2249;
			ColliderScaleX = 300;
			ColliderScaleZ = 2084;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=6;
			ColliderPositionX = -3732;
			ColliderPositionZ = 2249;
			ColliderScaleX = 300;
			ColliderScaleZ = 2361;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=7;
			ColliderPositionX = -3636;
			ColliderPositionZ = 2287;
			ColliderScaleX = 300;
			ColliderScaleZ = 2581;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=8;
			ColliderPositionX = -3501;
			ColliderPositionZ = 2345;
			ColliderScaleX = 300;
			ColliderScaleZ = 2890;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=9;
			ColliderPositionX = -3367;
			ColliderPositionZ = 2422;
			ColliderScaleX = 300;
			ColliderScaleZ = 2984;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=10;
			ColliderPositionX = -3194;
			ColliderPositionZ = 2518;
			ColliderScaleX = 300;
			ColliderScaleZ = 3211;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=11;
			ColliderPositionX = -3041;
			ColliderPositionZ = 2576;
			ColliderScaleX = 300;
			ColliderScaleZ = 3303;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=12;
			ColliderPositionX = -2810;
			ColliderPositionZ = 2614;
			ColliderScaleX = 300;
			ColliderScaleZ = 3272;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=13;
			ColliderPositionX = -2695;
			ColliderPositionZ = 2633;
			ColliderScaleX = 300;
			ColliderScaleZ = 3243;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=14;
			ColliderPositionX = -2560;
			ColliderPositionZ = 2671;
			ColliderScaleX = 300;
			ColliderScaleZ = 3243;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=15;
			ColliderPositionX = -2464;
			ColliderPositionZ = 2690;
			ColliderScaleX = 300;
			ColliderScaleZ = 3243;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=16;
			ColliderPositionX = -2368;
			ColliderPositionZ = 2728;
			ColliderScaleX = 300;
			ColliderScaleZ = 3280;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=17;
			ColliderPositionX = -2195;
			ColliderPositionZ = 2766;
			ColliderScaleX = 300;
			ColliderScaleZ = 3358;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=18;
			ColliderPositionX = -1945;
			ColliderPositionZ = 2766;
			ColliderScaleX = 300;
			ColliderScaleZ = 3358;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=19;
			ColliderPositionX = -1733;
			ColliderPositionZ = 2708;
			ColliderScaleX = 300;
			ColliderScaleZ = 3509;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=20;
			ColliderPositionX = -1656;
			ColliderPositionZ = 2611;
			ColliderScaleX = 300;
			ColliderScaleZ = 3399;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=21;
			ColliderPositionX = -1541;
			ColliderPositionZ = 2515;
			ColliderScaleX = 300;
			ColliderScaleZ = 3320;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=22;
			ColliderPositionX = -1445;
			ColliderPositionZ = 2457;
			ColliderScaleX = 300;
			ColliderScaleZ = 3304;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=23;
			ColliderPositionX = -1310;
			ColliderPositionZ = 2380;
			ColliderScaleX = 300;
			ColliderScaleZ = 3276;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=24;
			ColliderPositionX = -1175;
			ColliderPositionZ = 2303;
			ColliderScaleX = 300;
			ColliderScaleZ = 3276;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=25;
			ColliderPositionX = -1060;
			ColliderPositionZ = 1880;
			ColliderScaleX = 300;
			ColliderScaleZ = 4039;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=26;
			ColliderPositionX = -906;
			ColliderPositionZ = 1726;
			ColliderScaleX = 300;
			ColliderScaleZ = 4142;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=27;
			ColliderPositionX = -906;
			ColliderPositionZ = 1726;
			ColliderScaleX = 300;
			ColliderScaleZ = 4142;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=28;
			ColliderPositionX = -771;
			ColliderPositionZ = 1592;
			ColliderScaleX = 300;
			ColliderScaleZ = 4329;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=29;
			ColliderPositionX = -656;
			ColliderPositionZ = 1400;
			ColliderScaleX = 300;
			ColliderScaleZ = 4600;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=30;
			ColliderPositionX = -598;
			ColliderPositionZ = 1303;
			ColliderScaleX = 300;
			ColliderScaleZ = 4776;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			// Zone 31 is one of the long strips. A Z size of 6318 gives a half-size of 3159, so
			// with the root at the origin it spans Z -2633 to 3685 around the centre at 526.
			NoTest=31;
			ColliderPositionX = -540;
			ColliderPositionZ = 526;
			ColliderScaleX = 300;
			ColliderScaleZ = 6318;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=32;
			ColliderPositionX = -456;
			ColliderPositionZ = 421;
			ColliderScaleX = 300;
			ColliderScaleZ = 6521;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=33;
			ColliderPositionX = -330;
			ColliderPositionZ = 106;
			ColliderScaleX = 300;
			ColliderScaleZ = 7115;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=34;
			ColliderPositionX = -204;
			ColliderPositionZ = 22;
			ColliderScaleX = 300;
			ColliderScaleZ = 7329;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=35;
			ColliderPositionX = -78;
			ColliderPositionZ = -62;
			ColliderScaleX = 300;
			ColliderScaleZ = 7563;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			// Zone 36 has the largest Z size in the table, 7918, which is 3959 either side of
			// -104: with the root at the origin that is Z -4063 to 3855, and X -81 to 219.
			NoTest=36;
			ColliderPositionX = 69;
			ColliderPositionZ = -104;
			ColliderScaleX = 300;
			ColliderScaleZ = 7918;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=37;
			ColliderPositionX = 279;
			ColliderPositionZ = -125;
			ColliderScaleX = 300;
			ColliderScaleZ = 7860;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=38;
			ColliderPositionX = 510;
			ColliderPositionZ = -83;
			ColliderScaleX = 300;
			ColliderScaleZ = 7650;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=39;
			ColliderPositionX = 657;
			ColliderPositionZ = 1;
			ColliderScaleX = 300;
			ColliderScaleZ = 7514;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=40;
			ColliderPositionX = 783;
			ColliderPositionZ = 64;
			ColliderScaleX = 300;
			ColliderScaleZ = 7383;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=41;
			ColliderPositionX = 909;
			ColliderPositionZ = 148;
			ColliderScaleX = 300;
			ColliderScaleZ = 7178;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=42;
			ColliderPositionX = 1056;
			ColliderPositionZ = 316;
			ColliderScaleX = 300;
			ColliderScaleZ = 6818;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=43;
			ColliderPositionX = 1287;
			ColliderPositionZ = 274;
			ColliderScaleX = 300;
			ColliderScaleZ = 5428;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=44;
			ColliderPositionX = 1476;
			ColliderPositionZ = 232;
			ColliderScaleX = 300;
			ColliderScaleZ = 4831;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=45;
			ColliderPositionX = 1686;
			ColliderPositionZ = 106;
			ColliderScaleX = 300;
			ColliderScaleZ = 4209;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=46;
			ColliderPositionX = 1770;
			ColliderPositionZ = 85;
			ColliderScaleX = 300;
			ColliderScaleZ = 4085;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=47;
			ColliderPositionX = 1770;
			ColliderPositionZ = 85;
			ColliderScaleX = 300;
			ColliderScaleZ = 4085;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);


			// Zones 48 to 53 form a second run at X 2190 to 2992, whose Z sizes shrink from 1582
			// to 258.
			NoTest=48;
			ColliderPositionX = 2190;
			ColliderPositionZ = 796;
			ColliderScaleX = 300;
			ColliderScaleZ = 1582;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=49;
			ColliderPositionX = 2358;
			ColliderPositionZ = 778;
			ColliderScaleX = 300;
			ColliderScaleZ = 1197;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=50;
			ColliderPositionX = 2547;
			ColliderPositionZ = 778;
			ColliderScaleX = 300;
			ColliderScaleZ = 826;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=51;
			ColliderPositionX = 2754;
			ColliderPositionZ = 843;
			ColliderScaleX = 300;
			ColliderScaleZ = 598;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=52;
			ColliderPositionX = 2849;
			ColliderPositionZ = 874;
			ColliderScaleX = 300;
			ColliderScaleZ = 491;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=53;
			ColliderPositionX = 2992;
			ColliderPositionZ = 1002;
			ColliderScaleX = 300;
			ColliderScaleZ = 258;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			// From zone 54 on, the entries are scattered rather than sequential along X. Order
			// does not change the result, because each test is independent; it only sets the order
			// of the log lines.
			NoTest=54;
			ColliderPositionX = 2044;
			ColliderPositionZ = 772;
			ColliderScaleX = 300;
			ColliderScaleZ = 1920;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=55;
			ColliderPositionX = 1241;
			ColliderPositionZ = -1915;
			ColliderScaleX = 300;
			ColliderScaleZ = 1920;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=56;
			ColliderPositionX = 1171;
			ColliderPositionZ = 2273;
			ColliderScaleX = 300;
			ColliderScaleZ = 1920;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=57;
			ColliderPositionX = 1171;
			ColliderPositionZ = 2238;
			ColliderScaleX = 300;
			ColliderScaleZ = 1920;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=58;
			ColliderPositionX = 1380;
			ColliderPositionZ = 1837;
			ColliderScaleX = 300;
			ColliderScaleZ = 1920;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=59;
			ColliderPositionX = -400;
			ColliderPositionZ = -2298;
			ColliderScaleX = 300;
			ColliderScaleZ = 1920;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=60;
			ColliderPositionX = -34;
			ColliderPositionZ = -3031;
			ColliderScaleX = 300;
			ColliderScaleZ = 1920;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=61;
			ColliderPositionX = 1935;
			ColliderPositionZ = 1715;
			ColliderScaleX = 300;
			ColliderScaleZ = 304;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=62;
			ColliderPositionX = 1935;
			ColliderPositionZ = -158;
			ColliderScaleX = 300;
			ColliderScaleZ = 304;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=63;
			ColliderPositionX = 1917;
			ColliderPositionZ = -1608;
			ColliderScaleX = 300;
			ColliderScaleZ = 398;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=64;
			ColliderPositionX = 1826;
			ColliderPositionZ = -1371;
			ColliderScaleX = 300;
			ColliderScaleZ = 398;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=65;
			ColliderPositionX = 1881;
			ColliderPositionZ = -1663;
			ColliderScaleX = 300;
			ColliderScaleZ = 398;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=66;
			ColliderPositionX = -727;
			ColliderPositionZ = -2101;
			ColliderScaleX = 300;
			ColliderScaleZ = 398;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=67;
			ColliderPositionX = 1538;
			ColliderPositionZ = 2257;
			ColliderScaleX = 300;
			ColliderScaleZ = 304;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=68;
			ColliderPositionX = 1082;
			ColliderPositionZ = 3460;
			ColliderScaleX = 300;
			ColliderScaleZ = 528;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=69;
			ColliderPositionX = -668;
			ColliderPositionZ = -2047;
			ColliderScaleX = 300;
			ColliderScaleZ = 528;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=70;
			ColliderPositionX = 426;
			ColliderPositionZ = -3615;
			ColliderScaleX = 300;
			ColliderScaleZ = 718;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=71;
			ColliderPositionX = -668;
			ColliderPositionZ = -1882;
			ColliderScaleX = 300;
			ColliderScaleZ = 304;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=72;
			ColliderPositionX = 1593;
			ColliderPositionZ = 2257;
			ColliderScaleX = 300;
			ColliderScaleZ = 304;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			// Zone 73 uses an X size of 77 instead of the usual 300, giving a half-width of 38.5.
			// With the root at the origin it spans X 3123.5 to 3200.5 and, with Z size 139, Z
			// 1010.5 to 1149.5.
			NoTest=73;
			ColliderPositionX = 3162;
			ColliderPositionZ = 1080;
			ColliderScaleX = 77;
			ColliderScaleZ = 139;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=74;
			ColliderPositionX = 1985;
			ColliderPositionZ = 4003;
			ColliderScaleX = 300;
			ColliderScaleZ = 640;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=75;
			ColliderPositionX = 2166;
			ColliderPositionZ = 3751;
			ColliderScaleX = 300;
			ColliderScaleZ = 640;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=76;
			ColliderPositionX = 2322;
			ColliderPositionZ = 3590;
			ColliderScaleX = 300;
			ColliderScaleZ = 788;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=77;
			ColliderPositionX = 2483;
			ColliderPositionZ = 3454;
			ColliderScaleX = 300;
			ColliderScaleZ = 1004;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=78;
			ColliderPositionX = 2624;
			ColliderPositionZ = 3303;
			ColliderScaleX = 300;
			ColliderScaleZ = 1264;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=79;
			ColliderPositionX = 2740;
			ColliderPositionZ = 3212;
			ColliderScaleX = 300;
			ColliderScaleZ = 1386;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=80;
			ColliderPositionX = 2805;
			ColliderPositionZ = 3106;
			ColliderScaleX = 300;
			ColliderScaleZ = 1386;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=81;
			ColliderPositionX = 2886;
			ColliderPositionZ = 2895;
			ColliderScaleX = 300;
			ColliderScaleZ = 1174;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=82;
			ColliderPositionX = 2977;
			ColliderPositionZ = 2704;
			ColliderScaleX = 300;
			ColliderScaleZ = 1197;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=83;
			ColliderPositionX = 3017;
			ColliderPositionZ = 2618;
			ColliderScaleX = 300;
			ColliderScaleZ = 1197;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=84;
			ColliderPositionX = 3203;
			ColliderPositionZ = 2588;
			ColliderScaleX = 300;
			ColliderScaleZ = 975;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=85;
			ColliderPositionX = 3374;
			ColliderPositionZ = 2578;
			ColliderScaleX = 300;
			ColliderScaleZ = 781;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=86;
			ColliderPositionX = 3535;
			ColliderPositionZ = 2603;
			ColliderScaleX = 300;
			ColliderScaleZ = 596;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=87;
			ColliderPositionX = 3691;
			ColliderPositionZ = 2643;
			ColliderScaleX = 300;
			ColliderScaleZ = 488;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=88;
			ColliderPositionX = 3827;
			ColliderPositionZ = 2683;
			ColliderScaleX = 300;
			ColliderScaleZ = 417;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=89;
			ColliderPositionX = 3953;
			ColliderPositionZ = 2733;
			ColliderScaleX = 300;
			ColliderScaleZ = 321;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			// Zones 90 and 91 narrow X to 192, a half-width of 96; zone 90 therefore covers X 3943
			// to 4135 and Z 2636 to 2920 with the root at the origin.
			NoTest=90;
			ColliderPositionX = 4039;
			ColliderPositionZ = 2778;
			ColliderScaleX = 192;
			ColliderScaleZ = 284;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=91;
			ColliderPositionX = 4104;
			ColliderPositionZ = 2798;
			ColliderScaleX = 192;
			ColliderScaleZ = 144;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=92;
			ColliderPositionX = 1849;
			ColliderPositionZ = 3898;
			ColliderScaleX = 300;
			ColliderScaleZ = 168;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=93;
			ColliderPositionX = 1901;
			ColliderPositionZ = 4014;
			ColliderScaleX = 300;
			ColliderScaleZ = 168;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			// Odd sizes such as 167 halve to 83.5 because the division in VerifieCrashGround is
			// done on floats, so zone 94 spans X 1865.5 to 2032.5 with the root at the origin.
			NoTest=94;
			ColliderPositionX = 1949;
			ColliderPositionZ = 4346;
			ColliderScaleX = 167;
			ColliderScaleZ = 162;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=95;
			ColliderPositionX = 2137;
			ColliderPositionZ = 4110;
			ColliderScaleX = 167;
			ColliderScaleZ = 162;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=96;
			ColliderPositionX = 2163;
			ColliderPositionZ = 3406;
			ColliderScaleX = 167;
			ColliderScaleZ = 162;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=97;
			ColliderPositionX = 2050;
			ColliderPositionZ = 3720;
			ColliderScaleX = 300;
			ColliderScaleZ = 304;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=98;
			ColliderPositionX = 2539;
			ColliderPositionZ = 2980;
			ColliderScaleX = 300;
			ColliderScaleZ = 304;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			NoTest=99;
			ColliderPositionX = 2388;
			ColliderPositionZ = 3253;
			ColliderScaleX = 300;
			ColliderScaleZ = 304;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			// Zone 100 is the last test; NoTest keeps this value until the next checked frame
			// starts again at 1.
			NoTest=100;
			ColliderPositionX = 1939;
			ColliderPositionZ = 4077;
			ColliderScaleX = 300;
			ColliderScaleZ = 304;
			AltitudeCrash = 6.8f;
			VerifieCrashGround(AltitudeCrash, ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

			// Clears the debug switch after all zones have been visited, which is what limits
			// debug drawing to one pass.
			Mydebug=false;
		}
	}



	/// <summary>
	/// Tests one zone against the aircraft's current world position and raises the crash flag on a
	/// hit. The zone is an axis-aligned box in X and Z, centred at the terrain root plus the
	/// offset, with no rotation applied. It has no lower height bound, so any height at or under
	/// AltitudeCrash counts. This method only ever sets the flag to true and never clears it.
	/// </summary>
	void VerifieCrashGround(float AltitudeCrash, float ColliderScaleX, float ColliderScaleZ, float ColliderPositionX, float ColliderPositionZ)
	{


		// Inclusive comparison: a height of exactly 6.8 counts as a crash height.
		if (MonAvion.transform.position.y <= AltitudeCrash)
		{
			// The four horizontal comparisons are strict, so a point exactly on an edge is
			// outside. Each bound is recomputed from the root position, the offset and half the
			// full size.
			if (MonAvion.transform.position.x < ParentCentreX + ColliderPositionX + (ColliderScaleX / 2))
			{
				if (MonAvion.transform.position.x > ParentCentreX + ColliderPositionX - (ColliderScaleX / 2))
				{
					// The same pair of bounds for Z, using ColliderScaleZ, which in most zones
					// differs from the X size.
					if (MonAvion.transform.position.z < ParentCentreZ + ColliderPositionZ + (ColliderScaleZ / 2))
					{
						if (MonAvion.transform.position.z > ParentCentreZ + ColliderPositionZ - (ColliderScaleZ / 2))
						{
							// Logs the zone number, then the X maximum, X minimum, Z maximum and Z
							// minimum in world units, then the aircraft's X and Z after a bracket,
							// so a crash can be traced to the block in Update that produced it.
							Debug.Log("" + NoTest + " " + (ParentCentreX + ColliderPositionX + (ColliderScaleX / 2)) + " " + (ParentCentreX + ColliderPositionX - (ColliderScaleX / 2 )) + " " + (ParentCentreZ + ColliderPositionZ + (ColliderScaleZ / 2 )) + " " + (ParentCentreZ + ColliderPositionZ - (ColliderScaleZ / 2))   + " [ " + MonAvion.transform.position.x + " "+ MonAvion.transform.position.z);
							// Static flag read outside this class. It is set on every matching
							// zone, so overlapping zones can set it several times in one frame
							// with the same effect.
							Script_VelraTro.Crash=true;
							
						}
					}
				}
			}
		}

		// Runs after the hit test whether or not the zone matched, so with debugging on every zone
		// gets a cube, not only the zones that were hit.
		if (Mydebug)
			debugVision(ColliderScaleX, ColliderScaleZ, ColliderPositionX, ColliderPositionZ);

	}


	/// <summary>
	/// Spawns one flat marker showing a zone's footprint. Nothing here destroys it, so each debug
	/// pass adds one cube per zone.
	/// </summary>
	void debugVision(float ColliderScaleX, float ColliderScaleZ, float ColliderPositionX, float ColliderPositionZ)
	{

		// CubeDebogue must be assigned, since Instantiate throws when asked to clone a null
		// object; the cast matches the GameObject that the clone returns.
		GameObject CubeEnCours = (GameObject)Instantiate(CubeDebogue);
		// Parenting to the terrain makes the local position below the same offset that
		// VerifieCrashGround adds to the root's world position. The cube therefore sits over the
		// tested area when the terrain root is neither rotated nor scaled.
		CubeEnCours.transform.parent = MonTerrain.transform;


		// A fixed local height of 35, unrelated to AltitudeCrash; the crash test never looks at
		// the cube.
		CubeEnCours.transform.localPosition = new Vector3(ColliderPositionX, 35, ColliderPositionZ);
		// The X and Z scale equal the full zone sizes, which matches the halved bounds in
		// VerifieCrashGround when the cube mesh is one unit wide, as Unity's default cube is.
		CubeEnCours.transform.localScale = new Vector3(ColliderScaleX, 1, ColliderScaleZ);
		// Named from NoTest, so Update must already have set it; zone 73, for example, yields
		// CubeXZ73.
		CubeEnCours.name = "CubeXZ" + (NoTest);
	}



}
