/*
 * Each frame, unless Script_VelraTro.Paused is set, the object is shifted by the Script_VelraTro
 * translation offsets and steered along a looping list of waypoints. Its slot index in the
 * AvionEnnemi_Crea arrays is found by matching its name against "Avion"+i, and the slot's route
 * code picks which waypoints it visits. CalculCapDestination writes the target heading and
 * distance into shared fields. Update turns the yaw toward that heading, tracks a bank value,
 * moves forward at the slot's speed and pins height to the slot's altitude. Last, it checks the
 * slot's explosion flag and removes itself.
 */
using UnityEngine;

public class RafaleScript : MonoBehaviour {

	/// <summary>
	/// Prefab spawned at this object's position and rotation when the slot's explosion flag is set.
	/// </summary>
	public GameObject explosion;

	/// <summary>
	/// Slot index into the AvionEnnemi_Crea arrays; -1 means no slot matched this frame.
	/// </summary>
	int iavion;
	float posX;
	float posZ;
	/// <summary>
	/// Last positive horizontal distance to the target; used as the hypotenuse in the heading's
	/// asin.
	/// </summary>
	float BaseDist;
	/// <summary>
	/// Target yaw in degrees within [-180, 180], where 0 faces +z and 90 faces +x; kept between
	/// frames when no route block runs.
	/// </summary>
	float NouveauCap;
	/// <summary>
	/// Horizontal distance to the current waypoint; a value under 500 advances the waypoint step.
	/// </summary>
	float DistanceA;

	/// <summary>
	/// Waypoint objects are cached by name in Start; every route block reads their transforms
	/// without a null check, so the named objects must be active in the scene then, since
	/// GameObject.Find returns null otherwise.
	/// </summary>
	GameObject VersBase1 ;
	GameObject VersBase2 ;
	GameObject VersBase3 ;
	GameObject VersBase4 ;
	GameObject VersEssex1 ;
	GameObject VersAra1 ;
	GameObject VersAra2 ;
	GameObject VersAra3 ;
	GameObject VersDes1 ;
	GameObject VersDes2 ;
	GameObject VersDes3 ;
	GameObject VersMon1 ;
	GameObject VersMon2 ;
	GameObject VersMon3 ;
	GameObject VersSyr1 ;
	GameObject VersSyr2 ;
	GameObject VersSyr3 ;
	GameObject VersIles1Point1 ;
	GameObject VersIles1Point2 ;
	GameObject VersIles1Point3 ;
	GameObject MonAvion;
	
	void Start () {
		
		
		posX = this.transform.position.x ;

		posZ = this.transform.position.z;

		// Applies the offsets once at spawn; Update repeats the same shift every unpaused frame.
		transform.position=  new Vector3(posX-Script_VelraTro.translationX , this.transform.position.y, posZ-Script_VelraTro.translationZ);

		
		
		VersBase1 =   GameObject.Find("GOPoint1AtterPiste1");
		VersBase2 =   GameObject.Find("GOPoint1AtterPiste2");
		VersBase3 =   GameObject.Find("GOPoint1AtterPiste3");
		VersBase4 =   GameObject.Find("GOPoint1AtterPiste4");
		VersEssex1 =   GameObject.Find("GOPositionDecol1");
		VersAra1 =   GameObject.Find("versARA1");
		VersAra2 =   GameObject.Find("versARA2");
		VersAra3 =   GameObject.Find("versARA3");
		VersDes1 =   GameObject.Find("versDES1");
		VersDes2 =   GameObject.Find("versDES2");
		VersDes3 =   GameObject.Find("versDES3");
		VersMon1 =   GameObject.Find("versMON1");
		VersMon2 =   GameObject.Find("versMON2");
		VersMon3 =   GameObject.Find("versMON3");
		VersSyr1 =   GameObject.Find("versSYR1");
		VersSyr2 =   GameObject.Find("versSYR2");
		VersSyr3 =   GameObject.Find("versSYR3");
		VersIles1Point1 =   GameObject.Find("GoILES1Point1");
		VersIles1Point2 =   GameObject.Find("GoILES1Point2");
		VersIles1Point3 =   GameObject.Find("GoILES1Point3");
		MonAvion =   GameObject.Find("GOCockpit");
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if(!Script_VelraTro.Paused) { 
		

		posX = this.transform.position.x ;

		posZ = this.transform.position.z;

		// The shift happens before steering, so the distance and heading below are measured from
		// the shifted position.
		transform.position=  new Vector3(posX-Script_VelraTro.translationX , this.transform.position.y, posZ-Script_VelraTro.translationZ);
		
	iavion = -1;
	// Scans all 10 slots; the object is handled only if its name is exactly "Avion" plus a slot
	// index whose existence flag is true.
	for (int i=0;i <= 9; i++) {
		if( AvionEnnemi_Crea.AvionExiste[i] == true && this.name == "Avion"+i){
			iavion = i;


			if( AvionEnnemi_Crea.AvionRoute[iavion] == 1  ) {
				// Any step value outside 1..5 restarts the route at step 1, for example after the
				// route code is changed.
				if(AvionEnnemi_Crea.AvionChemin[iavion] != 1 && AvionEnnemi_Crea.AvionChemin[iavion] != 2 && AvionEnnemi_Crea.AvionChemin[iavion] != 3 && AvionEnnemi_Crea.AvionChemin[iavion] != 4 && AvionEnnemi_Crea.AvionChemin[iavion] != 5 ) {
					AvionEnnemi_Crea.AvionChemin[iavion] = 1;
				}
				
				// The steps are separate ifs rather than else-ifs, so reaching a waypoint lets the
				// next block aim at the following waypoint in the same frame; only step 5 wrapping
				// to 1 waits for the next frame.
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 1 ) {
					CalculCapDestination(VersBase1.transform.position);
					if(DistanceA < 500f) AvionEnnemi_Crea.AvionChemin[iavion] = 2;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 2 ) {
					CalculCapDestination(VersBase2.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 3;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 3 ) {
					CalculCapDestination(VersBase3.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 4;
				}

				if(AvionEnnemi_Crea.AvionChemin[iavion] == 4 ) {
					CalculCapDestination(VersBase4.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 5;
				}

				if(AvionEnnemi_Crea.AvionChemin[iavion] == 5 ) {
					// Route 1 visits four points in order, then VersEssex1, then loops back to the
					// first.
					CalculCapDestination(VersEssex1.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 1;
				}
				
			}

			
			if( AvionEnnemi_Crea.AvionRoute[iavion] == 2  ) {
				// Routes 2 and 21 share steps 21..23, so switching between them keeps progress;
				// any other step, for example 32, resets to 21.
				if(AvionEnnemi_Crea.AvionChemin[iavion] != 21 && AvionEnnemi_Crea.AvionChemin[iavion] != 22 && AvionEnnemi_Crea.AvionChemin[iavion] != 23 ) {
					AvionEnnemi_Crea.AvionChemin[iavion] = 21;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 21 ) {
					CalculCapDestination(VersAra1.transform.position);
					if(DistanceA < 500f) AvionEnnemi_Crea.AvionChemin[iavion] = 22;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 22 ) {
					CalculCapDestination(VersAra2.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 23;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 23 ) {
					CalculCapDestination(VersAra3.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 21;
				}
				
			}
			
			
			if( AvionEnnemi_Crea.AvionRoute[iavion] == 3  ) {
				if(AvionEnnemi_Crea.AvionChemin[iavion] != 31 && AvionEnnemi_Crea.AvionChemin[iavion] != 32 && AvionEnnemi_Crea.AvionChemin[iavion] != 33 ) {
					AvionEnnemi_Crea.AvionChemin[iavion] = 31;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 31 ) {
					CalculCapDestination(VersDes1.transform.position);
					if(DistanceA < 500f) AvionEnnemi_Crea.AvionChemin[iavion] = 32;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 32 ) {
					CalculCapDestination(VersDes2.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 33;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 33 ) {
					CalculCapDestination(VersDes3.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 31;
				}
				
			}
			
			
			if( AvionEnnemi_Crea.AvionRoute[iavion] == 4  ) {
				if(AvionEnnemi_Crea.AvionChemin[iavion] != 41 && AvionEnnemi_Crea.AvionChemin[iavion] != 42 && AvionEnnemi_Crea.AvionChemin[iavion] != 43 ) {
					AvionEnnemi_Crea.AvionChemin[iavion] = 41;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 41 ) {
					CalculCapDestination(VersSyr1.transform.position);
					if(DistanceA < 500f) AvionEnnemi_Crea.AvionChemin[iavion] = 42;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 42 ) {
					CalculCapDestination(VersSyr2.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 43;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 43 ) {
					CalculCapDestination(VersSyr3.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 41;
				}
				
			}
			
			
			if( AvionEnnemi_Crea.AvionRoute[iavion] == 5  ) {
				if(AvionEnnemi_Crea.AvionChemin[iavion] != 51 && AvionEnnemi_Crea.AvionChemin[iavion] != 52 && AvionEnnemi_Crea.AvionChemin[iavion] != 53 ) {
					AvionEnnemi_Crea.AvionChemin[iavion] = 51;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 51 ) {
					CalculCapDestination(VersMon1.transform.position);
					if(DistanceA < 500f) AvionEnnemi_Crea.AvionChemin[iavion] = 52;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 52 ) {
					CalculCapDestination(VersMon2.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 53;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 53 ) {
					CalculCapDestination(VersMon3.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 51;
				}
				
			}
			
			
			if( AvionEnnemi_Crea.AvionRoute[iavion] == 6  ) {
				if(AvionEnnemi_Crea.AvionChemin[iavion] != 61 && AvionEnnemi_Crea.AvionChemin[iavion] != 62 && AvionEnnemi_Crea.AvionChemin[iavion] != 63 ) {
					AvionEnnemi_Crea.AvionChemin[iavion] = 61;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 61 ) {
					CalculCapDestination(VersIles1Point1.transform.position);
					if(DistanceA < 500f) AvionEnnemi_Crea.AvionChemin[iavion] = 62;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 62 ) {
					CalculCapDestination(VersIles1Point2.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 63;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 63 ) {
					CalculCapDestination(VersIles1Point3.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 61;
				}
				
			}
			
			
			// Routes 21, 31, 41 and 51 copy routes 2 to 5, except that their third step aims at
			// the live position of the "GOCockpit" object, which moves, rather than at a fixed
			// point.
			if( AvionEnnemi_Crea.AvionRoute[iavion] == 21  ) {
				if(AvionEnnemi_Crea.AvionChemin[iavion] != 21 && AvionEnnemi_Crea.AvionChemin[iavion] != 22 && AvionEnnemi_Crea.AvionChemin[iavion] != 23 ) {
					AvionEnnemi_Crea.AvionChemin[iavion] = 21;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 21 ) {
					CalculCapDestination(VersAra1.transform.position);
					if(DistanceA < 500f) AvionEnnemi_Crea.AvionChemin[iavion] = 22;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 22 ) {
					CalculCapDestination(VersAra2.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 23;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 23 ) {
					CalculCapDestination(MonAvion.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 21;
				}
				
			}
			
			
			if( AvionEnnemi_Crea.AvionRoute[iavion] == 31  ) {
				if(AvionEnnemi_Crea.AvionChemin[iavion] != 31 && AvionEnnemi_Crea.AvionChemin[iavion] != 32 && AvionEnnemi_Crea.AvionChemin[iavion] != 33 ) {
					AvionEnnemi_Crea.AvionChemin[iavion] = 31;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 31 ) {
					CalculCapDestination(VersDes1.transform.position);
					if(DistanceA < 500f) AvionEnnemi_Crea.AvionChemin[iavion] = 32;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 32 ) {
					CalculCapDestination(VersDes2.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 33;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 33 ) {
					CalculCapDestination(MonAvion.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 31;
				}
				
			}
			
			
			if( AvionEnnemi_Crea.AvionRoute[iavion] == 41  ) {
				if(AvionEnnemi_Crea.AvionChemin[iavion] != 41 && AvionEnnemi_Crea.AvionChemin[iavion] != 42 && AvionEnnemi_Crea.AvionChemin[iavion] != 43 ) {
					AvionEnnemi_Crea.AvionChemin[iavion] = 41;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 41 ) {
					CalculCapDestination(VersSyr1.transform.position);
					if(DistanceA < 500f) AvionEnnemi_Crea.AvionChemin[iavion] = 42;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 42 ) {
					CalculCapDestination(VersSyr2.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 43;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 43 ) {
					CalculCapDestination(MonAvion.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 41;
				}
				
			}
			
			
			if( AvionEnnemi_Crea.AvionRoute[iavion] == 51  ) {
				if(AvionEnnemi_Crea.AvionChemin[iavion] != 51 && AvionEnnemi_Crea.AvionChemin[iavion] != 52 && AvionEnnemi_Crea.AvionChemin[iavion] != 53 ) {
					AvionEnnemi_Crea.AvionChemin[iavion] = 51;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 51 ) {
					CalculCapDestination(VersMon1.transform.position);
					if(DistanceA < 500f) AvionEnnemi_Crea.AvionChemin[iavion] = 52;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 52 ) {
					CalculCapDestination(VersMon2.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 53;
				}
				
				if(AvionEnnemi_Crea.AvionChemin[iavion] == 53 ) {
					CalculCapDestination(MonAvion.transform.position);
					if(DistanceA < 500f)  AvionEnnemi_Crea.AvionChemin[iavion] = 51;
				}
				
			}
			
			
		
		
			// eulerAngles.y is read in [0, 360); values above 180 are mapped to negative, giving
			// the same range as NouveauCap.
			float MonAngleY= this.transform.rotation.eulerAngles.y;
			while (MonAngleY > 360) {
				MonAngleY = 360 - MonAngleY;
			}
			if(MonAngleY > 180) {
				MonAngleY = MonAngleY -360;
			}
			
			
			// Headings within 1 degree count as reached and stop turning, which keeps the yaw from
			// oscillating around the target.
			if(Mathf.Abs(MonAngleY-NouveauCap) > 1)  {
					
					if(NouveauCap >= 0 && NouveauCap <= 180) {
						// Picks the shorter turn; with target 90, current 120 turns down, current
						// -100 (at most -90) also turns down across -180, and current 0 turns up.
						if(MonAngleY > NouveauCap 
						|| (MonAngleY <= -180+NouveauCap && MonAngleY >= -180))   {
								MonAngleY = MonAngleY - AvionEnnemi_Crea.deltaVirage[iavion]  ;
							// Each frame of a heading decrease adds 5 to the bank value and an
							// increase subtracts 5, so a long turn builds toward the ±90 clamp.
							AvionEnnemi_Crea.AvionForVira[iavion] = AvionEnnemi_Crea.AvionForVira[iavion] + 5;
								}
						else {
								MonAngleY = MonAngleY + AvionEnnemi_Crea.deltaVirage[iavion] ;
							AvionEnnemi_Crea.AvionForVira[iavion] = AvionEnnemi_Crea.AvionForVira[iavion] - 5;
								}
							
					} else if(NouveauCap <= 0 && NouveauCap >= -180) {
					
						// Mirror of the branch above for targets in [-180, 0]; with target -90,
						// current -120 turns up and current 100 (at least 90) also turns up across
						// 180.
						if(MonAngleY < NouveauCap 
						|| (MonAngleY >= 180+NouveauCap && MonAngleY <= 180))   {
								MonAngleY = MonAngleY + AvionEnnemi_Crea.deltaVirage[iavion]  ;
							AvionEnnemi_Crea.AvionForVira[iavion] = AvionEnnemi_Crea.AvionForVira[iavion] - 5;
								}
						else {
								MonAngleY = MonAngleY - AvionEnnemi_Crea.deltaVirage[iavion]  ;
							AvionEnnemi_Crea.AvionForVira[iavion] = AvionEnnemi_Crea.AvionForVira[iavion] + 5;
								}
								
								}


						// Writes pure yaw, so any pitch or roll on this transform is cleared.
						this.transform.rotation = Quaternion.Euler(0,MonAngleY,0);

			} else {
				// correction de l'inclinaison de l'avion )
				if(AvionEnnemi_Crea.AvionForVira[iavion] > 0)
				AvionEnnemi_Crea.AvionForVira[iavion] = AvionEnnemi_Crea.AvionForVira[iavion] - 5 ;
				else if (AvionEnnemi_Crea.AvionForVira[iavion] < 0) 
				AvionEnnemi_Crea.AvionForVira[iavion] = AvionEnnemi_Crea.AvionForVira[iavion] + 5 ;
				
				// Once the target heading is reached, the bank moves 5 per frame toward zero; any
				// leftover of magnitude under 5 snaps to 0.
				if(AvionEnnemi_Crea.AvionForVira[iavion] > -5 && AvionEnnemi_Crea.AvionForVira[iavion] < 5)
				AvionEnnemi_Crea.AvionForVira[iavion] = 0 ;
			}
			
			// The bank value is clamped to [-90, 90] whether or not the object is turning.
			if(AvionEnnemi_Crea.AvionForVira[iavion] < -90) AvionEnnemi_Crea.AvionForVira[iavion] = -90;
			if(AvionEnnemi_Crea.AvionForVira[iavion] > 90) AvionEnnemi_Crea.AvionForVira[iavion] = 90;
			
			// Values of magnitude 1 to 10 do not update AvionRotatZ, which keeps its previous
			// value.
			if(Mathf.Abs(AvionEnnemi_Crea.AvionForVira[iavion]) > 10 || Mathf.Abs(AvionEnnemi_Crea.AvionForVira[iavion]) == 0  ) {
				// The division is stored back into AvionForVira, so 50 becomes 20, and the next
				// frame builds from 20.
				if(AvionEnnemi_Crea.AvionGrosPorteur[iavion] == true)
					AvionEnnemi_Crea.AvionForVira[iavion] = AvionEnnemi_Crea.AvionForVira[iavion] / 2.5f;

				AvionEnnemi_Crea.AvionRotatZ[iavion] = AvionEnnemi_Crea.AvionForVira[iavion];
				}
			// speedRatio scales the slot speed; deltaTime makes the distance per second
			// independent of frame rate.
			transform.position += transform.forward * Time.deltaTime * AvionEnnemi_Crea.AvionVitesse[iavion] * Script_VelraTro.speedRatio;
			// Height is forced to the slot altitude, so flight stays level however the transform
			// was rotated.
			transform.position = new Vector3(transform.position.x,AvionEnnemi_Crea.AvionAltitud[iavion],transform.position.z);
			
		
			// Runs only for a matched slot, after this frame's movement.
			Test_Explosion_par_Missile1();
			
	
		}
	}
		
		}// pause
		
	}
	
	void CalculDistance(Vector3 PosProche){
		float DeltaDistance = (transform.position.x - PosProche.x) * (transform.position.x - PosProche.x) + (transform.position.z - PosProche.z) * (transform.position.z - PosProche.z);
		if(DeltaDistance > 0.1f) DistanceA = Mathf.Sqrt(DeltaDistance);
		else DistanceA = 100000;
	}
	
	void CalculCapDestination(Vector3 PosDest) {

			// Holds the squared horizontal distance until the check below; y is ignored.
			DistanceA = (transform.position.x - PosDest.x) * (transform.position.x - PosDest.x) + (transform.position.z - PosDest.z) * (transform.position.z - PosDest.z);
			// At 0.1 squared or less, no heading can be computed, so NouveauCap keeps its last
			// value and DistanceA becomes 10000, which cannot advance the step.
			if(DistanceA > 0.1f ) {
					BaseDist = Mathf.Sqrt(DistanceA);
					DistanceA = BaseDist;

				// Angle between the path and the x axis, from |dz| over the distance, in [0, π/2].
				NouveauCap = Mathf.Abs(Mathf.Asin(Mathf.Abs(transform.position.z - PosDest.z) / BaseDist));

					// Quadrant of the destination relative to this object: 1 means dest.x and
					// dest.z are both greater; ties on x or z count toward quadrants 2 and 3.
					int iCadran = 1;
					
					if(transform.position.x >= PosDest.x ) {
						if(transform.position.z < PosDest.z) {
							iCadran = 2;
						}
					}
					
					if(transform.position.x >= PosDest.x ) {
						if(transform.position.z >= PosDest.z) {
							iCadran = 3;
						}
					}
					
					if(transform.position.x < PosDest.x ) {
						if(transform.position.z >= PosDest.z) {
							iCadran = 4;
						}
					}
					
					// An asin of a ratio in [0, 1] already lies in [0, π/2]; this only trims
					// values above the float value of π/2.
					while(NouveauCap > 1.5707964f) {
					NouveauCap = NouveauCap - 1.5707964f;
					}
					
					if(iCadran == 2) NouveauCap =  3.1415927f - NouveauCap;
					if(iCadran == 3) NouveauCap =  3.1415927f + NouveauCap;
					if(iCadran == 4) NouveauCap =  -1*NouveauCap;
					
					// Radians to degrees minus 90, then wrapped and negated to match Unity yaw.
					// Example: from (0,0) to (1000,1000), the angle is π/4 in quadrant 1, giving
					// 45 - 90 = -45, then 45. From (0,0) to (0,-1000), the angle is π/2 in
					// quadrant 3, giving 3π/2, then 270 - 90 = 180, then -180.
					NouveauCap = (NouveauCap /3.1415927f ) * 180  - 90;

if(NouveauCap > 180) {
					NouveauCap = NouveauCap - 360;
					}
					
					NouveauCap = -NouveauCap;
 
			

			

			} else {
			DistanceA = 10000;
			}
		
	
	}

	void Test_Explosion_par_Missile1 () {
				// Reuses the iavion field as the loop counter, so it no longer holds the matched
				// slot after this call.
				for(iavion=0; iavion <= 9;  iavion++) {
					if(AvionEnnemi_Crea.AvionExiste[iavion] == true && this.name == "Avion"+iavion) {
						if(AvionEnnemi_Crea.AvionExplosion[iavion] == true) {
						// Clears the slot's name entry before the object goes away.
						AvionEnnemi_Crea.AvionNoms[iavion] = "";
						Instantiate (explosion, transform.position, transform.rotation );
						GameObject SonMis1;
						// The object named "Mis1" plus the slot's missile value is destroyed only
						// if it currently exists.
						SonMis1 = GameObject.Find("Mis1"+AvionEnnemi_Crea.AvionMissile[iavion]);
						if(SonMis1 != null)
						Destroy(SonMis1);
						// AvionAmi decides which remaining-count is decreased;
						// avionEnnemisDetruits is increased in both cases.
						if(!AvionEnnemi_Crea.AvionAmi[iavion]) Script_VelraTro.NbavionsEnnemis_Fin--;
						if(AvionEnnemi_Crea.AvionAmi[iavion]) Script_VelraTro.NbavionsAmis_Fin--;
						Script_VelraTro.avionEnnemisDetruits++;
						// Destroy takes effect at the end of the frame; clearing the existence
						// flag next stops Update and this check from matching the slot again.
						Destroy(this.gameObject);
						AvionEnnemi_Crea.AvionExiste[iavion] = false;
						}
					}
				}
	}
	
}
