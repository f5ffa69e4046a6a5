/*
 * Draws a head-up overlay after the camera has rendered: a crosshair, a small radar, landing
 * guidance bars and a target marker in the scene. The radar has three modes, chosen by
 * Base1.RadarPosition: 1 for base, navigation beacon and landing bars, 2 for aircraft and 3 for
 * ground targets. Weapons and decoys are shown in every mode. Every blip is placed the same way:
 * the horizontal X/Z offset from Script_VelraTro.SkyX/SkyZ gives a distance and a compass angle, the
 * angle is turned by Script_VelraTro.navigation, and the distance is scaled onto an elliptical
 * radar. For the selected aircraft or ground target, SpotCollimateur or SpotCollimateurSol moves
 * scene objects. They either place a spot over the target when it sits inside the reticle or turn
 * a triangle toward it. Several public statics (target index, counts, distances, IncomingWeapon)
 * are rewritten on every frame for other scripts to read.
 */
using UnityEngine;

public class TraceRadar_surcamera : MonoBehaviour
{
	/// <summary>
	/// Pass 0 of this material is set before any GL drawing; if it is left unassigned, OnPostRender
	/// logs an error and draws nothing that frame.
	/// </summary>
	public Material mat;
	Vector3 startVertex;
	Vector3 endVertex;
    /// <summary>
    /// Radar half-width, half-height and centre in viewport units (0 to 1); OnPostRender sets them
    /// each frame before any use, so these initial values are never drawn.
    /// </summary>
    float RayonX = 1f;
    float RayonY = 1f;
    float CentreX = 1f;
    float CentreY = 1f;
    /// <summary>
    /// Fraction of the radar radius used for the current blip: distance divided by the mode's
    /// range, capped at 1 so distant objects sit on the rim.
    /// </summary>
    float CercleRatioDistance = 1f;

    /// <summary>
    /// Public statics, but used as scratch for every blip in turn, so after a frame they hold the
    /// values of the last object processed.
    /// </summary>
    public static float Base1Dist = 0;
    public static float Base1Angle = 0;
    /// <summary>
    /// Which sign combination of (player minus object) in X and Z applies; it picks how the 0 to
    /// pi/2 angle is unfolded to a full direction.
    /// </summary>
    public int quadran = 1;
    /// <summary>
    /// Scratch values: tmp holds squared horizontal distances, tmp1 holds ILS bar positions.
    /// </summary>
    float tmp;
    float tmp1;

	public string av0;
	public string av1;
	public string av10;

	/// <summary>
	/// Loop index over the ten aircraft slots; it is a field only because the loop reuses it.
	/// </summary>
	int iavion;
    /// <summary>
    /// Count of slots whose object name matched this frame, friends included, counted before the
    /// distance check.
    /// </summary>
    public static int NbAvionsEnnemis=0;
    /// <summary>
    /// Set only by SpotCollimateur when the selected aircraft lies inside the reticle window; it is
    /// reset to -1 at the start of each frame's marker pass.
    /// </summary>
    public static int iavionTarget=-1;
    /// <summary>
    /// Horizontal distance to the selected aircraft, or 0 when none is selected or it is within the
    /// 0.1 squared-distance guard.
    /// </summary>
    public static float AvionDistance = 0;
    bool AvionSelection=false;
	
    GameObject Cockpit;

    /// <summary>
    /// Scene objects found by name in Start; CubSpot and Triangle are parked at local z -15
    /// whenever no target marker applies.
    /// </summary>
    GameObject CubSpot;
    GameObject tmpCollim;
    GameObject Spot;
    GameObject Triangle;

    /// <summary>
    /// True only in a frame where the selected target sits inside the reticle window; it is cleared
    /// before every marker pass.
    /// </summary>
    public bool Show_Spot_Collimateur = false;
    public bool Show_Triangle_Collimateur = false;
    public static string debug1;

    int isol;
    /// <summary>
    /// Ground-target counterparts of the aircraft counters; the loop covers 50 slots.
    /// </summary>
    public static int NbSolEnnemis = 0;
    /// <summary>
    /// Set only by SpotCollimateurSol; it is reset to -1 every frame, even outside ground mode.
    /// </summary>
    public static int isolTarget = -1;
    bool SolSelection = false;
    public static float SolDistance = 0;
	// Use this for initialization
	void Start()
	{
        // Places this camera 11.9 units behind its parent with no local rotation.
        transform.localPosition = new Vector3(0f, 0f, -11.9f);
        transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 0f));
        Base1Dist = 0;
        Base1Angle = 0;
        // All lookups are by exact object name, so renaming any of these scene objects breaks the
        // overlay.
        tmpCollim = GameObject.Find("GoChildCollimPos");
        Spot = GameObject.Find("GoChildCollimSpot");
        CubSpot = GameObject.Find("GoChidChildSpot");
        Cockpit = GameObject.Find("GOCockpit");
        
        Triangle = GameObject.Find("GoChildChildTriangle");
        // Parks the spot and triangle at their resting positions, the same values OnPostRender
        // restores at the start of each marker pass.
        CubSpot.transform.localPosition = new Vector3(0,0,-15);
        Triangle.transform.localPosition = new Vector3(0, 0.775f, -15);
	}


	/// <summary>
	/// Unity calls this after the camera has rendered, so the lines land on top of the scene.
	/// Everything is drawn inside one GL.LINES batch, closed by GL.End at the bottom of the method.
	/// </summary>
	void OnPostRender()
	{
		// Without a material, GL has no shader pass to draw with, so the method returns before
		// pushing the matrix; this keeps Push and Pop paired.
		if (!mat)
		{
			Debug.LogError("Please Assign a material on the inspector");
			return;
		}
		GL.PushMatrix();
		mat.SetPass(0);
		GL.LoadOrtho(); // Remember, don't need if you have an ortho camera
		// In LINES mode each consecutive pair of vertices forms one segment, so every Vertex3 call
		// below must come in pairs.
		GL.Begin(GL.LINES);
        GL.Color(Color.green);
        
       //Crosshair
        GL.Vertex3(0.475f, 0.6f, 0);
        GL.Vertex3(0.493f, 0.6f, 0);
        // Right tick, listed outer end first; the left and right ticks stop 0.007 short of the
        // centre (0.5, 0.6) to leave a gap for the ring.
        GL.Vertex3(0.525f, 0.6f, 0);
        GL.Vertex3(0.507f, 0.6f, 0);
        // Top tick, from 0.01 to 0.03 above the centre.
        GL.Vertex3(0.5f, 0.61f, 0);
        GL.Vertex3(0.5f, 0.63f, 0);
        // Ring of half-width 0.007 and half-height 0.01 drawn as chords 0.05 rad apart, about 126
        // of them; the last chord ends just past 2*pi, which closes the ring.
        for (float i = 0; i < Mathf.PI * 2; i += 0.05f)
        {
            GL.Vertex3(0.5f + 0.007f * Mathf.Cos(i), 0.6f + 0.01f * Mathf.Sin(i), 0);
            GL.Vertex3(0.5f + 0.007f * Mathf.Cos(i + 0.05f), 0.6f + 0.01f * Mathf.Sin(i + 0.05f), 0);
        }

        //Affichage du radar distance et angle
        GL.Color(Color.green);
        // Radar ellipse centred at (0.5, 0.125) with half-axes 0.07 by 0.12; a blip at ratio 1
        // lands on that rim.
        RayonX = 0.07f;
        RayonY = 0.12f;
        CentreX = 0.5f;
        CentreY = 0.125f;
        GL.Color(Color.white);
        // A tiny vertical dash marks the radar centre, which is the player's own position.
        GL.Vertex3(CentreX, CentreY+0.001f, 0);
        GL.Vertex3(CentreX, CentreY-0.001f, 0);
        // Tick marks at each tenth of the radius along the horizontal axis, on both sides; each
        // tick is 0.001 tall.
        for (int i = 1; i < 10; i++)
        {
            GL.Vertex3(RayonX*i/10 + CentreX, CentreY, 0);
            GL.Vertex3(RayonX*i/10 + CentreX, CentreY+0.001f, 0);
            GL.Vertex3(-RayonX*i/10 + CentreX, CentreY, 0);
            GL.Vertex3(-RayonX*i/10 + CentreX, CentreY + 0.001f, 0);
        }
        // The same tenths along the vertical axis, each tick 0.001 wide.
        for (int i = 1; i < 10; i++)
        {
            GL.Vertex3(CentreX,RayonY*i/10 + CentreY, 0);
            GL.Vertex3(CentreX+0.001f, RayonY * i / 10 + CentreY, 0);
            GL.Vertex3(CentreX, -RayonY * i / 10 + CentreY, 0);
            GL.Vertex3(CentreX+0.001f, -RayonY * i / 10 + CentreY, 0);
        }
        //radar vor1
        if (Base1.RadarPosition == 1)
        { 
            GL.Color(Color.green);
            // Refreshes the Base1 distance values before they are read; the blip scale below uses
            // Base1.DistanceXYZVelratroBase1.
            Base1.CalculDistanceBase1();
            tmp = (Script_VelraTro.SkyX - Base1.Base1X) * (Script_VelraTro.SkyX - Base1.Base1X) + (Script_VelraTro.SkyZ - Base1.Base1Z) * (Script_VelraTro.SkyZ - Base1.Base1Z);

            // Within about 0.3 units horizontally, no blip is drawn; this guard also keeps the
            // division by Base1Dist below away from zero.
            if (tmp > 0.1f)
            {
                Base1Dist = Mathf.Sqrt(tmp);
                // Asin of |dz|/distance gives the angle to the X axis in the range 0 to pi/2; the
                // quadrant step below restores the signs.
                Base1Angle = Mathf.Abs(Mathf.Asin(Mathf.Abs(Script_VelraTro.SkyZ - Base1.Base1Z) / Base1Dist));
                // Quadrant 1 is the default, for player X below base X and player Z below base Z.
                // Example: player at (0,0), base at (100,100) gives quadrant 1 and pi/4, so the
                // blip points up and to the right, toward the base.
                quadran = 1;
                if (Script_VelraTro.SkyX >= Base1.Base1X)
                    if (Script_VelraTro.SkyZ < Base1.Base1Z) quadran = 2;
                if (Script_VelraTro.SkyX >= Base1.Base1X)
                    if (Script_VelraTro.SkyZ >= Base1.Base1Z) quadran = 3;
                if (Script_VelraTro.SkyX < Base1.Base1X)
                    if (Script_VelraTro.SkyZ >= Base1.Base1Z) quadran = 4;
                while (Base1Angle > Mathf.PI / 2)
                    Base1Angle -= Mathf.PI / 2;
                // Unfolds the angle: quadrant 2 gives pi minus the angle (base to the left), 3
                // gives pi plus it, 4 gives its negative. The result is the direction from the
                // player to the object, with +X to the right and +Z up.
                if (quadran == 2) Base1Angle = Mathf.PI - Base1Angle;
                if (quadran == 3) Base1Angle += Mathf.PI;
                if (quadran == 4) Base1Angle *= -1;
                CercleRatioDistance = 1;
                // The base range is 1000: a 3D distance of 500 gives ratio 0.5, so at angle 0 the
                // blip sits 0.035 right of centre.
                if (Base1.DistanceXYZVelratroBase1 < 1000) CercleRatioDistance = Base1.DistanceXYZVelratroBase1/1000;
                // Adds the heading, converted from degrees to radians, so the radar turns with the
                // aircraft.
                Base1Angle += Script_VelraTro.navigation / 180 * Mathf.PI;
                float tmpcos = RayonX * CercleRatioDistance * Mathf.Cos(Base1Angle) + CentreX;
                float tmpsin = RayonY * CercleRatioDistance * Mathf.Sin(Base1Angle) + CentreY;

                // Each blip is a plus sign, 0.005 tall and 0.003 wide, made of two segments.
                GL.Vertex3(tmpcos, tmpsin + 0.005f, 0);
                GL.Vertex3(tmpcos, tmpsin - 0.005f, 0);
                GL.Vertex3(tmpcos + 0.003f, tmpsin, 0);
                GL.Vertex3(tmpcos - 0.003f, tmpsin, 0);
            }
            else
            {
                Base1Dist = 0f;
                Base1Angle = 0f;
            }


            //Vor
            GL.Color(Color.white);
            // Same placement for the navigation beacon, in white, with Base1.DistanceVelratroVor as
            // the scale distance.
            tmp = (Script_VelraTro.SkyX - Base1.VorX) * (Script_VelraTro.SkyX - Base1.VorX) + (Script_VelraTro.SkyZ - Base1.VorZ) * (Script_VelraTro.SkyZ - Base1.VorZ);
            if (tmp > 0.1f)
            {
                Base1Dist = Mathf.Sqrt(tmp);
                Base1Angle = Mathf.Abs(Mathf.Asin(Mathf.Abs(Script_VelraTro.SkyZ - Base1.VorZ) / Base1Dist));
                // The four tests below cover every sign combination, so the initial 0 is always
                // replaced.
                quadran = 0;
                if (Script_VelraTro.SkyX < Base1.VorX){
                    if (Script_VelraTro.SkyZ < Base1.VorZ) quadran = 1;                                       
                }
                if (Script_VelraTro.SkyX >= Base1.VorX) {
                    if (Script_VelraTro.SkyZ < Base1.VorZ) quadran = 2;                    
                }
                if (Script_VelraTro.SkyX >= Base1.VorX) {
                    if (Script_VelraTro.SkyZ >= Base1.VorZ) quadran = 3;                    
                }
                if (Script_VelraTro.SkyX < Base1.VorX) {
                    if (Script_VelraTro.SkyZ >= Base1.VorZ) quadran = 4;                  
                }
                while (Base1Angle > Mathf.PI / 2)
                    Base1Angle -= Mathf.PI / 2;
                if (quadran == 2) Base1Angle = Mathf.PI - Base1Angle;
                if (quadran == 3) Base1Angle += Mathf.PI;
                if (quadran == 4) Base1Angle *= -1;
                CercleRatioDistance = 1;
                if (Base1.DistanceVelratroVor < 1000) CercleRatioDistance = (Base1.DistanceVelratroVor) / 1000;
                Base1Angle += Script_VelraTro.navigation / 180 * Mathf.PI;
                float tmpcos = RayonX * CercleRatioDistance * Mathf.Cos(Base1Angle) + CentreX;
                float tmpsin = RayonY * CercleRatioDistance * Mathf.Sin(Base1Angle) + CentreY;

                GL.Vertex3(tmpcos, tmpsin + 0.005f, 0);
                GL.Vertex3(tmpcos, tmpsin - 0.005f, 0);
                GL.Vertex3(tmpcos + 0.003f, tmpsin, 0);
                GL.Vertex3(tmpcos - 0.003f, tmpsin, 0);
            }
            else
            {
                Base1Dist = 0f;
                Base1Angle = 0f;
            }

            //ILS
            if (Base1.DistanceVelratroBase1 < 1300 && Script_VelraTro.speed == 100 && Script_VelraTro.PhaseVol > 1 && Script_VelraTro.EnginePower == 10)
            {
                // Landing bars are shown only within 1300 of the base, at speed exactly 100, with
                // engine power exactly 10 and PhaseVol above 1.
                GL.Color(Color.red);
                // Glide bar: IlsAngleY 5 puts it at 0.6, level with the crosshair; each unit above
                // 5 lowers it by 0.01, clamped to 0.52 to 0.68, so 13 or more pins it at 0.52.
                tmp1 = 0.6f - (Base1.IlsAngleY-5) / 100;
                if (tmp1 > 0.6f + 0.08f) tmp1 = 0.6f + 0.08f;
                if (tmp1 < 0.6f - 0.08f) tmp1 = 0.6f - 0.08f;
                GL.Vertex3(0.5f - 0.06f, tmp1, 0);
                GL.Vertex3(0.5f + 0.06f, tmp1, 0);

                // Alignment bar: offset DistanceAlignementXZ/350 from 0.5, clamped to plus or
                // minus 0.06; a value of 21 already reaches 0.56.
                tmp1 = 0.5f + Base1.DistanceAlignementXZ / 350;
                if (tmp1 > 0.5f + 0.06f) tmp1 = 0.5f + 0.06f;
                if (tmp1 < 0.5f - 0.06f) tmp1 = 0.5f - 0.06f;
                GL.Vertex3(tmp1, 0.52f, 0);
                GL.Vertex3(tmp1, 0.68f, 0);

            }
        }
        //Affiche le point de collimation
        Show_Spot_Collimateur = false;
        // Every frame starts with the marker parked, so it only shows when SpotCollimateur or
        // SpotCollimateurSol places it again in this same frame.
        CubSpot.transform.localPosition = new Vector3(0, 0, -15);
        Triangle.transform.localPosition = new Vector3(0, 0.775f, -15);
        // Screen position and colour of the selected blip, saved so it can be drawn after all the
        // others.
        float x0 = 0;
        float y0 = 0;
        bool allume0 = false;
        bool ami = false;
        iavionTarget = -1;
        if (Base1.RadarPosition == 2)
        {
            // Counts and distance are rebuilt from zero in every aircraft-mode frame.
            AvionDistance = 0;
            NbAvionsEnnemis = 0;
            for (iavion = 0; iavion <= 9; iavion++)
            {
                if (AvionEnnemi_Crea.AvionExiste[iavion])
                {
                    // A slot is used only if it is flagged as existing and its stored name is
                    // exactly "Avion" plus its index.
                    if (AvionEnnemi_Crea.AvionNoms[iavion] == "Avion" + iavion)
                    {
                        GameObject CobraTmp = GameObject.Find("Avion" + iavion);
                        // Copies the live position into the shared arrays so other readers see
                        // this frame's coordinates.
                        AvionEnnemi_Crea.AvionEnnemiX[iavion] = CobraTmp.transform.position.x;
                        AvionEnnemi_Crea.AvionEnnemiY[iavion] = CobraTmp.transform.position.y;
                        AvionEnnemi_Crea.AvionEnnemiZ[iavion] = CobraTmp.transform.position.z;

                        NbAvionsEnnemis++;
                        // The selected slot is the one matching CollimateurScript.CollimSelecti.
                        if (CollimateurScript.CollimSelecti == iavion) AvionSelection = true;
                        else AvionSelection = false;


                        tmp = (Script_VelraTro.SkyX - AvionEnnemi_Crea.AvionEnnemiX[iavion]) * (Script_VelraTro.SkyX - AvionEnnemi_Crea.AvionEnnemiX[iavion]) + (Script_VelraTro.SkyZ - AvionEnnemi_Crea.AvionEnnemiZ[iavion]) * (Script_VelraTro.SkyZ - AvionEnnemi_Crea.AvionEnnemiZ[iavion]);

                        if (tmp > 0.1f)
                        {
                            Base1Dist = Mathf.Sqrt(tmp);
                            Base1Angle = Mathf.Abs(Mathf.Asin(Mathf.Abs(Script_VelraTro.SkyZ - AvionEnnemi_Crea.AvionEnnemiZ[iavion]) / Base1Dist));
                            while (Base1Angle > Mathf.PI / 2)
                                Base1Angle -= Mathf.PI / 2;
                            quadran = 1;
                            if (Script_VelraTro.SkyX >= AvionEnnemi_Crea.AvionEnnemiX[iavion])
                            {
                                if (Script_VelraTro.SkyZ < AvionEnnemi_Crea.AvionEnnemiZ[iavion]) quadran = 2;
                            }
                            if (Script_VelraTro.SkyX >= AvionEnnemi_Crea.AvionEnnemiX[iavion])
                            {
                                if (Script_VelraTro.SkyZ >= AvionEnnemi_Crea.AvionEnnemiZ[iavion]) quadran = 3;
                            }
                            if (Script_VelraTro.SkyX < AvionEnnemi_Crea.AvionEnnemiX[iavion])
                            {
                                if (Script_VelraTro.SkyZ >= AvionEnnemi_Crea.AvionEnnemiZ[iavion]) quadran = 4;
                            }
                            if (quadran == 2) Base1Angle = Mathf.PI - Base1Angle;
                            if (quadran == 3) Base1Angle += Mathf.PI;
                            if (quadran == 4) Base1Angle *= -1;
                            CercleRatioDistance = 1;
                            // The aircraft and ground range is 3000, three times the base range: a
                            // target at 1500 lands halfway to the rim.
                            if (Base1Dist < 3000) CercleRatioDistance = Base1Dist / 3000;
                            Base1Angle += Script_VelraTro.navigation / 180 * Mathf.PI;
                            float tmpcos = RayonX * CercleRatioDistance * Mathf.Cos(Base1Angle) + CentreX;
                            float tmpsin = RayonY * CercleRatioDistance * Mathf.Sin(Base1Angle) + CentreY;

                            // The selected blip is not drawn here; it is drawn after the loop so
                            // later blips cannot cover it.
                            if (AvionSelection)
                            {
                                x0 = tmpcos;
                                y0 = tmpsin;
                                allume0 = true;
                                ami = AvionEnnemi_Crea.AvionAmi[iavion];
                            }
                            else
                            {
                                // Friendly aircraft are green and the others red.
                                if (AvionEnnemi_Crea.AvionAmi[iavion]) GL.Color(Color.green);
                                else GL.Color(Color.red);
                                GL.Vertex3(tmpcos, tmpsin + 0.005f, 0);
                                GL.Vertex3(tmpcos, tmpsin - 0.005f, 0);
                                GL.Vertex3(tmpcos + 0.003f, tmpsin, 0);
                                GL.Vertex3(tmpcos - 0.003f, tmpsin, 0);
                            }
                        }
                        else
                        {
                            Base1Dist = 0f;
                            Base1Angle = 0f;
                        }
                        if (AvionSelection == true)
                        {
                            // Takes Base1Dist as left by this slot, which is 0 when the guard
                            // above skipped it.
                            AvionDistance = Base1Dist;
                            // The marker logic runs only with engine power above 10.
                            if (Script_VelraTro.EnginePower > 10) SpotCollimateur(iavion);
                        }

                    }
                }
            }

            //cadre blanc à la fin pour ne pas cacher l'avion sélectionné
            if (allume0 == true)
            {
                // Draws the deferred selected blip in its own colour, then a white square 0.01 on
                // a side around it.
                if (ami) GL.Color(Color.green);
                else GL.Color(Color.red);
                GL.Vertex3(x0, y0 + 0.005f, 0);
                GL.Vertex3(x0, y0 - 0.005f, 0);
                GL.Vertex3(x0 + 0.003f, y0, 0);
                GL.Vertex3(x0 - 0.003f, y0, 0);
                GL.Color(Color.white);
                GL.Vertex3(x0 + 0.005f, y0 + 0.005f, 0);
                GL.Vertex3(x0 + 0.005f, y0 - 0.005f, 0);
                GL.Vertex3(x0 + 0.005f, y0 - 0.005f, 0);
                GL.Vertex3(x0 - 0.005f, y0 - 0.005f, 0);
                GL.Vertex3(x0 - 0.005f, y0 - 0.005f, 0);
                GL.Vertex3(x0 - 0.005f, y0 + 0.005f, 0);
                GL.Vertex3(x0 - 0.005f, y0 + 0.005f, 0);
                GL.Vertex3(x0 + 0.005f, y0 + 0.005f, 0);
            }
        }
        //Affiche les sol
        isolTarget = -1;
        // In ground mode the marker parts are first turned red through the shared static helper.
        if (Base1.RadarPosition == 3)
        {
            change_couleur_spot_collim(false);
            bool allume = false;
            SolDistance = 0;
            NbSolEnnemis = 0;
            // Same placement as aircraft over 50 ground slots; a missing object is skipped rather
            // than looked up.
            for (isol = 0; isol <= 49; isol++)
            {
                if (Base1.SolCibleExiste[isol])
                {
                    if (Base1.SolNoms[isol] == "Sol"+isol)
                    {
                         GameObject TankTmp = GameObject.Find("Sol"+isol);
                        if (TankTmp != null)
                        {
                            Base1.SolEnnemiX[isol] = TankTmp.transform.position.x;
                            Base1.SolEnnemiY[isol] = TankTmp.transform.position.y;
                            Base1.SolEnnemiZ[isol] = TankTmp.transform.position.z;

                            NbSolEnnemis++;
                            // The selected ground slot matches CollimateurScript.CollimSelectiSol,
                            // kept separate from the aircraft selection.
                            if (CollimateurScript.CollimSelectiSol == isol) SolSelection = true;
                            else SolSelection = false;
                            GL.Color(Color.red);



                            tmp = (Script_VelraTro.SkyX - Base1.SolEnnemiX[isol]) * (Script_VelraTro.SkyX - Base1.SolEnnemiX[isol]) + (Script_VelraTro.SkyZ - Base1.SolEnnemiZ[isol]) * (Script_VelraTro.SkyZ - Base1.SolEnnemiZ[isol]);

                            if (tmp > 0.1f)
                            {
                                Base1Dist = Mathf.Sqrt(tmp);
                                Base1Angle = Mathf.Abs(Mathf.Asin(Mathf.Abs(Script_VelraTro.SkyZ - Base1.SolEnnemiZ[isol]) / Base1Dist));

                                while (Base1Angle > Mathf.PI / 2)
                                    Base1Angle -= Mathf.PI / 2;
                                quadran = 1;
                                if (Script_VelraTro.SkyX >= Base1.SolEnnemiX[isol])
                                {
                                    if (Script_VelraTro.SkyZ < Base1.SolEnnemiZ[isol]) quadran = 2;
                                }
                                if (Script_VelraTro.SkyX >= Base1.SolEnnemiX[isol])
                                {
                                    if (Script_VelraTro.SkyZ >= Base1.SolEnnemiZ[isol]) quadran = 3;
                                }
                                if (Script_VelraTro.SkyX < Base1.SolEnnemiX[isol])
                                {
                                    if (Script_VelraTro.SkyZ >= Base1.SolEnnemiZ[isol]) quadran = 4;
                                }
                                if (quadran == 2) Base1Angle = Mathf.PI - Base1Angle;
                                if (quadran == 3) Base1Angle += Mathf.PI;
                                if (quadran == 4) Base1Angle *= -1;
                                CercleRatioDistance = 1;
                                if (Base1Dist < 3000) CercleRatioDistance = Base1Dist / 3000;
                                Base1Angle += Script_VelraTro.navigation / 180 * Mathf.PI;
                                float tmpcos = RayonX * CercleRatioDistance * Mathf.Cos(Base1Angle) + CentreX;
                                float tmpsin = RayonY * CercleRatioDistance * Mathf.Sin(Base1Angle) + CentreY;
                                if (SolSelection)
                                {
                                    x0 = tmpcos;
                                    y0 = tmpsin;
                                    allume = true;
                                }
                                else
                                {
                                    // Unselected ground targets are always red; there is no
                                    // friendly case here.
                                    GL.Color(Color.red);
                                    GL.Vertex3(tmpcos, tmpsin + 0.005f, 0);
                                    GL.Vertex3(tmpcos, tmpsin - 0.005f, 0);
                                    GL.Vertex3(tmpcos + 0.003f, tmpsin, 0);
                                    GL.Vertex3(tmpcos - 0.003f, tmpsin, 0);
                                }
                            }
                            else
                            {
                                Base1Dist = 0f;
                                Base1Angle = 0f;
                            }
                            if (SolSelection == true)
                            {
                                // Like AvionDistance, this is 0 when the selected target is
                                // skipped by the distance guard.
                                SolDistance = Base1Dist;
                                if (Script_VelraTro.EnginePower > 10) SpotCollimateurSol(isol);
                            }
                        }
                    }
                }
                
            }
            //cadre blanc à la fin pour ne pas cacher la cible sélectionnée
            if (allume == true)
            {
                // The selected ground target is drawn last, with a white triangle outline (apex
                // 0.009 up, base corners 0.006 out and 0.007 down) instead of a square.
                GL.Color(Color.red);
                GL.Vertex3(x0, y0 + 0.005f, 0);
                GL.Vertex3(x0, y0 - 0.005f, 0);
                GL.Vertex3(x0 + 0.003f, y0, 0);
                GL.Vertex3(x0 - 0.003f, y0, 0);
                GL.Color(Color.white);
                GL.Vertex3(x0, y0 + 0.009f, 0);
                GL.Vertex3(x0 + 0.006f, y0 - 0.007f, 0);
                GL.Vertex3(x0 + 0.006f, y0 - 0.007f, 0);
                GL.Vertex3(x0 - 0.006f, y0 - 0.007f, 0);
                GL.Vertex3(x0 - 0.006f, y0 - 0.007f, 0);
                GL.Vertex3(x0, y0 + 0.009f, 0);
            }
        }

        //Montre ou se trouve les menaces missiles
        Script_VelraTro.IncomingWeapon = false;
        // The flag is cleared, then set again by any live, non-decoy weapon, so it reflects only
        // this frame.
        int i0 = 0;
        for (i0 = 0; i0 < 10; i0++)
        {
            // An empty name marks a free slot; a named slot still needs a matching "weapon" plus
            // index object.
            if (Weapon_Cerveau_Script.weaponNoms[i0] != string.Empty)
            {
                GameObject CobraTmp = GameObject.Find("weapon" + i0);
                if (CobraTmp != null)
                {
                    if (Weapon_Cerveau_Script.weaponLeurre[i0] == false) Script_VelraTro.IncomingWeapon = true;
                    tmp = (Script_VelraTro.SkyX - CobraTmp.transform.position.x) * (Script_VelraTro.SkyX - CobraTmp.transform.position.x) + (Script_VelraTro.SkyZ - CobraTmp.transform.position.z) * (Script_VelraTro.SkyZ - CobraTmp.transform.position.z);
                    if (tmp > 0.1f)
                    {
                        Base1Dist = Mathf.Sqrt(tmp);
                        Base1Angle = Mathf.Abs(Mathf.Asin(Mathf.Abs(Script_VelraTro.SkyZ - CobraTmp.transform.position.z) / Base1Dist));
                        quadran = 1;
                        if (Script_VelraTro.SkyX >= CobraTmp.transform.position.x)
                        {
                            if (Script_VelraTro.SkyZ < CobraTmp.transform.position.z) quadran = 2;
                        }
                        if (Script_VelraTro.SkyX >= CobraTmp.transform.position.x)
                        {
                            if (Script_VelraTro.SkyZ >= CobraTmp.transform.position.z) quadran = 3;
                        }
                        if (Script_VelraTro.SkyX < CobraTmp.transform.position.x)
                        {
                            if (Script_VelraTro.SkyZ >= CobraTmp.transform.position.z) quadran = 4;
                        }
                        while (Base1Angle > Mathf.PI / 2)
                            Base1Angle -= Mathf.PI / 2;
                        if (quadran == 2) Base1Angle = Mathf.PI - Base1Angle;
                        if (quadran == 3) Base1Angle += Mathf.PI;
                        if (quadran == 4) Base1Angle *= -1;
                        CercleRatioDistance = 1;
                        // Weapons follow the current mode's scale: 1000 on the base radar, 3000
                        // otherwise.
                        if (Base1.RadarPosition == 1)
                        {
                            if (Base1Dist < 1000) CercleRatioDistance = Base1Dist / 1000;
                        }
                        else {
                            if (Base1Dist < 3000) CercleRatioDistance = Base1Dist / 3000;
                        }
                        // Real weapons are yellow and decoys grey.
                        if (Weapon_Cerveau_Script.weaponLeurre[i0]==false)
                        {
                            GL.Color(Color.yellow);
                        }
                        else
                        {
                            GL.Color(Color.grey);
                        }

                        Base1Angle += Script_VelraTro.navigation / 180 * Mathf.PI;
                        float tmpcos = RayonX * CercleRatioDistance * Mathf.Cos(Base1Angle) + CentreX;
                        float tmpsin = RayonY * CercleRatioDistance * Mathf.Sin(Base1Angle) + CentreY;

                        // A smaller plus sign (0.004 by 0.002) than the target blips.
                        GL.Vertex3(tmpcos, tmpsin + 0.004f, 0);
                        GL.Vertex3(tmpcos, tmpsin - 0.004f, 0);
                        GL.Vertex3(tmpcos + 0.002f, tmpsin, 0);
                        GL.Vertex3(tmpcos - 0.002f, tmpsin, 0);
                    }
                    else
                    {
                        Base1Dist = 0f;
                        Base1Angle = 0f;
                    }
                }
            }
        }
		// Closes the single LINES batch and restores the matrix pushed at the top of the method.
		GL.End();
		GL.PopMatrix();
	}

    /// <summary>
    /// Positions the target marker for aircraft slot i_avion. It compares unit directions from the
    /// cockpit to the aircraft and to the reticle point. When the difference is inside a small
    /// window, it places the spot over the target. Otherwise it turns the triangle toward the
    /// target.
    /// </summary>
    void SpotCollimateur(int i_avion)
    {
        GameObject AvionTmp = GameObject.Find("Avion" + i_avion);
        // Normalising both vectors makes the offset an angular difference, not a distance.
        Vector3 VelratroAvion = AvionTmp.transform.position - Cockpit.transform.position;
        float tmpfloat = VelratroAvion.magnitude;
        Vector3 Avion_norm_velratro = VelratroAvion/tmpfloat;
        Vector3 VelratroCollimPos = tmpCollim.transform.position - Cockpit.transform.position;
        float tmpfloat1 = VelratroCollimPos.magnitude;
        Vector3 CollimPos_norm_velratro = VelratroCollimPos / tmpfloat1;
        // Only the X and Y components are used as screen-like offsets of the target from the
        // reticle.
        float tmp_x = Avion_norm_velratro.x - CollimPos_norm_velratro.x;
        float tmp_y = Avion_norm_velratro.y - CollimPos_norm_velratro.y;
        // When the reticle point lies on the -Z side of this camera, world X runs the other way
        // across the view, so the X offset is mirrored.
        if (tmpCollim.transform.position.z < transform.position.z) tmp_x *= -1;
        float tmp = 0;
        // Inside the window means within plus or minus 0.065 on both offsets.
        if (tmp_x > -0.065 && tmp_x < 0.065 && tmp_y > -0.065 && tmp_y < 0.065)
        {
            // The reticle point must lie between the camera and the target along Z, in either
            // direction; this rejects targets behind the viewer.
            if ((AvionTmp.transform.position.z > tmpCollim.transform.position.z && tmpCollim.transform.position.z > transform.position.z) || (AvionTmp.transform.position.z < tmpCollim.transform.position.z && tmpCollim.transform.position.z < transform.position.z))
            {
                iavionTarget = i_avion;
                Spot.transform.localPosition = new Vector3(0, 0.775f, 0);
                // The spot follows the offset, scaled 8.5 across and 7 up: offsets (0.02, -0.01)
                // put it at (0.17, -0.07, -5).
                CubSpot.transform.localPosition = new Vector3(tmp_x * 8.5f, tmp_y * 7, -5);
                // Opposite Z rotations on parent and child, taken from the cockpit roll, keep the
                // spot aligned with the view.
                Spot.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -Cockpit.transform.eulerAngles.z));
                CubSpot.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, +Cockpit.transform.eulerAngles.z));
                Show_Spot_Collimateur = true;
                // Returning here leaves the triangle parked, so only one marker shows.
                return;
            }
        }
        // Outside the window but still in front: the triangle is turned to point toward the
        // target.
        if ((AvionTmp.transform.position.z > tmpCollim.transform.position.z && tmpCollim.transform.position.z > transform.position.z) || (AvionTmp.transform.position.z < tmpCollim.transform.position.z && tmpCollim.transform.position.z < transform.position.z)) {
            tmp = tmp_x * tmp_x + tmp_y * tmp_y;
            // A near-zero offset has no usable direction, and the guard avoids dividing by zero.
            if (tmp > 0.000001f)
            {
                tmp = Mathf.Sqrt(tmp);
                float angle = Mathf.Abs(Mathf.Asin(tmp_y / tmp));
                while (angle > Mathf.PI / 2)
                    angle -= Mathf.PI / 2;
                int int_quadran = 1;
                // The quadrant comes straight from the offset signs and is unfolded the same way
                // as the radar angle.
                if (tmp_x < 0 && tmp_y > 0) int_quadran = 2;
                if (tmp_x < 0 && tmp_y < 0) int_quadran = 3;
                if (tmp_x > 0 && tmp_y < 0) int_quadran = 4;
                if (int_quadran == 2) angle = Mathf.PI - angle;
                if (int_quadran == 3) angle += Mathf.PI;
                if (int_quadran == 4) angle *= -1;
                Triangle.transform.localPosition = new Vector3(0, 0.775f, -5);
                // Subtracting 90 degrees gives zero rotation for a target straight up; offsets
                // (0.1, 0.1) give 45 degrees, so a rotation of -45 minus the cockpit roll.
                Triangle.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, (angle / Mathf.PI * 180) - 90f - Cockpit.transform.eulerAngles.z));


            }
        }
    }

    /// <summary>
    /// Same logic as SpotCollimateur for ground slot i_sol, setting isolTarget instead of
    /// iavionTarget.
    /// </summary>
    void SpotCollimateurSol(int i_sol)
    {
        GameObject TankTmp = GameObject.Find("Sol"+i_sol);
        Vector3 VelratroAvion = TankTmp.transform.position - Cockpit.transform.position;
        float tmpfloat = VelratroAvion.magnitude;
        Vector3 Avion_norm_velratro = VelratroAvion / tmpfloat;
        Vector3 VelratroCollimPos = tmpCollim.transform.position - Cockpit.transform.position;
        float tmpfloat1 = VelratroCollimPos.magnitude;
        Vector3 CollimPos_norm_velratro = VelratroCollimPos / tmpfloat1;

        float tmp_x = Avion_norm_velratro.x - CollimPos_norm_velratro.x;
        float tmp_y = Avion_norm_velratro.y - CollimPos_norm_velratro.y;
        if (tmpCollim.transform.position.z < transform.position.z) tmp_x *= -1;
        float tmp = 0;
        if (tmp_x > -0.065 && tmp_x < 0.065 && tmp_y > -0.065 && tmp_y < 0.065)
        {
            if ((TankTmp.transform.position.z > tmpCollim.transform.position.z && tmpCollim.transform.position.z > transform.position.z) || (TankTmp.transform.position.z < tmpCollim.transform.position.z && tmpCollim.transform.position.z < transform.position.z))
            {
                isolTarget = i_sol;
                Spot.transform.localPosition = new Vector3(0, 0.775f, 0);
                CubSpot.transform.localPosition = new Vector3(tmp_x * 8.5f, tmp_y * 7, -5);
                Spot.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -Cockpit.transform.eulerAngles.z));
                CubSpot.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, +Cockpit.transform.eulerAngles.z));
                Show_Spot_Collimateur = true;
                return;
            }
        }
        if ((TankTmp.transform.position.z > tmpCollim.transform.position.z && tmpCollim.transform.position.z > transform.position.z) || (TankTmp.transform.position.z < tmpCollim.transform.position.z && tmpCollim.transform.position.z < transform.position.z))
        {
            tmp = tmp_x * tmp_x + tmp_y * tmp_y;
            if (tmp > 0.000001f)
            {
                tmp = Mathf.Sqrt(tmp);
                float angle = Mathf.Abs(Mathf.Asin(tmp_y / tmp));
                while (angle > Mathf.PI / 2)
                    angle -= Mathf.PI / 2;
                int int_quadran = 1;
                if (tmp_x < 0 && tmp_y > 0) int_quadran = 2;
                if (tmp_x < 0 && tmp_y < 0) int_quadran = 3;
                if (tmp_x > 0 && tmp_y < 0) int_quadran = 4;
                if (int_quadran == 2) angle = Mathf.PI - angle;
                if (int_quadran == 3) angle += Mathf.PI;
                if (int_quadran == 4) angle *= -1;
                Triangle.transform.localPosition = new Vector3(0, 0.775f, -5);
                Triangle.transform.localRotation = Quaternion.Euler(new Vector3(-0f, 0f, (angle / Mathf.PI * 180) - 90f - Cockpit.transform.eulerAngles.z));
            }

        }
    }

    /// <summary>
    /// Sets the four spot cubes and the triangle to red when rouge is false and green when true; it
    /// is public static so it can be called without an instance.
    /// </summary>
    public static void change_couleur_spot_collim(bool rouge)
    {
        if (!rouge)
        {
            GameObject GameTmp = GameObject.Find("CubeSpotGauche");
            // Each part is found by its exact object name; the colour is set on the renderer's
            // material.
            GameTmp.GetComponent<Renderer>().material.color = Color.red;
            
            GameTmp = GameObject.Find("CubeSpotDroite");
            GameTmp.GetComponent<Renderer>().material.color = Color.red;
            
            GameTmp = GameObject.Find("CubeSpotDessus");
            GameTmp.GetComponent<Renderer>().material.color = Color.red;

            GameTmp = GameObject.Find("CubeSpotDessous");
            GameTmp.GetComponent<Renderer>().material.color = Color.red;

            GameTmp = GameObject.Find("Triangle");
            GameTmp.GetComponent<Renderer>().material.color = Color.red;
        }
        else
        {
            GameObject GameTmp = GameObject.Find("CubeSpotGauche");
            GameTmp.GetComponent<Renderer>().material.color = Color.green;

            GameTmp = GameObject.Find("CubeSpotDroite");
            GameTmp.GetComponent<Renderer>().material.color = Color.green;

            GameTmp = GameObject.Find("CubeSpotDessus");
            GameTmp.GetComponent<Renderer>().material.color = Color.green;

            GameTmp = GameObject.Find("CubeSpotDessous");
            GameTmp.GetComponent<Renderer>().material.color = Color.green;

            GameTmp = GameObject.Find("Triangle");
            GameTmp.GetComponent<Renderer>().material.color = Color.green;
        }
        
    }
}
