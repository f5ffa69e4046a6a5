/*
 * Flight tests of the player's plane. Each test starts a mission with Fly, or a scene with Fresh,
 * and drives it with Steps: tilts steer, touches on EnginePlus and EngineMoins change power, and
 * contact steps name what the plane touches, such as the runway, the carrier cable, the catapult
 * or the terrain. The tests follow the flight phase PhaseVol, the crash flag and its debrief
 * cause, the instruments and collimator textures, radar and ILS selection, the radio chain of
 * mission 31, medals saved to PlayerPrefs, and the world shift and terrain tile swaps on long
 * flights.
 */
using Player;
using UnityEngine;
using Xunit;
using static Play;

public class FlightTests
{
    /// <summary>
    /// The tilt the tests return to in order to hold attitude. A z of -0.6 or -0.7 raises the nose,
    /// -0.9 or -0.95 lowers it, and a positive x turns right (the heading grows).
    /// </summary>
    const string Level = "tilt:0,0,-0.8333333";

    [Fact]
    public void RunwayTakeoffWithPowerAndNoseUp()
    {
        Fly(41);
        Steps("frames:1");
        Assert.Equal(1, Script_VelraTro.PhaseVol);
        // Three touches give power 20; 30 more leave it at 100, its top.
        Steps("touch:EnginePlus:3");
        Assert.Equal(20f, Script_VelraTro.EnginePower);
        Steps("touch:EnginePlus:30", "frames:100");
        Assert.Equal(100f, Script_VelraTro.EnginePower);
        // Full power on the runway gives speed 200 or more, but phase 1 lasts until the nose comes
        // up.
        Assert.True(Script_VelraTro.speed >= 200);
        Assert.Equal(1, Script_VelraTro.PhaseVol);
        float ground = Script_VelraTro.altitude;
        // 30 frames nose up: phase 2, and more than 50 units above the runway altitude.
        Steps("tilt:0,0,-0.6", "frames:30");
        Assert.Equal(2, Script_VelraTro.PhaseVol);
        Assert.True(Script_VelraTro.altitude > ground + 50);
    }

    [Fact]
    public void CatapultTakeoffAtFullPower()
    {
        Fly(35);
        // Mission 35 starts on the catapult in phase 8.
        Steps("frames:2");
        Assert.Equal(8, Script_VelraTro.PhaseVol);
        Assert.False(Script_VelraTro.CatapulteGO);
        // 27 touches are not enough: the catapult stays unfired and speed stays 0. Three more
        // touches bring full power and fire it.
        Steps("touch:EnginePlus:27", "frames:2");
        Assert.Equal(0f, Script_VelraTro.speed);
        Steps("touch:EnginePlus:3");
        Assert.True(Script_VelraTro.CatapulteGO);
        Steps("frames:5");
        Assert.True(Script_VelraTro.speed > 0);
        // Contact with the catapult's end gives phase 2.
        Steps("contact:CatapulteVOL");
        Assert.Equal(2, Script_VelraTro.PhaseVol);
    }

    [Fact]
    public void TiltAndSpheresSteerPowerFallsToTenFuelFalls()
    {
        Fly(33);
        Steps("frames:2");
        float heading = Script_VelraTro.navigation, fuel = Script_VelraTro.fuel;
        Steps("tilt:0.3,0,-0.8333333", "frames:20");
        Assert.True(Script_VelraTro.navigation > heading);
        Steps("tilt:0,0,-0.7", "frames:5");
        // An x angle between 180 and 359 is a negative pitch, which in Unity's rotation is nose
        // up.
        Assert.InRange(Obj("VelraTro").transform.eulerAngles.x, 180f, 359f);
        Assert.True(Script_VelraTro.fuel < fuel);

        // Two sets of 30 touches down stop at 10, the lowest power.
        Steps(Level, "touch:EngineMoins:30", "touch:EngineMoins:30");
        Assert.Equal(10f, Script_VelraTro.EnginePower);

        Fly(33);
        // Control mode 1 is set directly; the menu's CubePalonnier sets the same value. It selects
        // steering with the on-screen spheres.
        Script_VelraTro.MouvementControl = 1;
        Steps("frames:2", "touch:EngineMoins:30", "frames:400");
        heading = Script_VelraTro.navigation;
        Steps("touch:SphereGaucheControle:40");
        Assert.False(SphereGaucheControle.spheregaucheDown);
        // Headings wrap at 360, so a left turn shows as a smaller value or, across north, as a
        // value more than 180 higher.
        Assert.True(Script_VelraTro.navigation < heading || Script_VelraTro.navigation > heading + 180);
    }

    [Fact]
    public void InstrumentsFollowTheFlight()
    {
        Fly(41);
        Steps("frames:1");
        Quaternion speedNeedle = Obj("GoComptVitesseAiguille").transform.localRotation;
        Quaternion altimeter = Obj("GoAltimetreGrandeAiguille").transform.localRotation;
        Steps("touch:EnginePlus:30", "frames:100", "tilt:0,0,-0.6", "frames:30", "tilt:0.3,0,-0.8333333", "frames:20");
        Assert.NotEqual(speedNeedle.eulerAngles.z, Obj("GoComptVitesseAiguille").transform.localRotation.eulerAngles.z);
        Assert.NotEqual(altimeter.eulerAngles.z, Obj("GoAltimetreGrandeAiguille").transform.localRotation.eulerAngles.z);
        // Compass z must follow the cockpit heading and the horizon x its pitch; the precision
        // argument rounds both to one decimal.
        Assert.Equal(Obj("GOCockpit").transform.eulerAngles.y, Obj("Boussole").transform.localEulerAngles.z, 1);
        Assert.Equal(Obj("GOCockpit").transform.eulerAngles.x, Obj("HorizonArtificielle").transform.localEulerAngles.x, 1);
        Assert.NotEqual("", Obj("CollimateurVerti").GetComponent<UnityEngine.UI.Text>().text);
        // The collimator ladder and heading tape textures are picked by attitude. A harder turn
        // and a dive must swap both.
        string ladder = Texture("CollimateurGraduation"), tape = Texture("CollimateurCapGraduation");
        Assert.StartsWith("Col_", ladder);
        Assert.StartsWith("CAP_", tape);
        Steps("tilt:0.3,0,-0.8333333", "frames:60", "tilt:0,0,-0.95", "frames:20");
        Assert.NotEqual(ladder, Texture("CollimateurGraduation"));
        Assert.NotEqual(tape, Texture("CollimateurCapGraduation"));
    }

    /// <summary>
    /// Resources.Load names each texture after its path, so this returns the path the game loaded.
    /// </summary>
    static string Texture(string name) => Obj(name).GetComponent<Renderer>().sharedMaterial.mainTexture.name;

    [Fact]
    public void FlyingLowOverTheBasesMapHitsItsGroundBoxes()
    {
        Fly(32);
        // A 60-frame dive, then level flight at most 400 frames until the crash. Cause 1 comes
        // while the altitude is still above 0, from the map's ground boxes.
        Steps("tilt:0,0,-0.95", "frames:60", Level);
        for (int i = 0; i < 400 && !Script_VelraTro.Crash; i++) Steps("frames:1");
        Assert.True(Script_VelraTro.Crash);
        Assert.Equal(1, Script_VelraTro.debriefCauseEchec);
        Assert.True(Script_VelraTro.altitude > 0);
    }

    [Fact]
    public void RadarModesAndIlsBaseSelection()
    {
        Fly(33);
        Steps("frames:2");
        Assert.Equal(1, Base1.RadarPosition);
        Steps("touch:EcranRadar:1");
        Assert.Equal(2, Base1.RadarPosition);
        Steps("touch:EcranRadar:1", "touch:EcranRadar:1");
        // Two touches after mode 2 bring back mode 1, so the touches cycle through three radar
        // modes.
        Assert.Equal(1, Base1.RadarPosition);
        int ils = Base1.NoBaseILS;
        Steps("click:Collimateur");
        // The ILS base advances by one and wraps 5 to 1: from 3, 3 % 5 + 1 = 4; from 5, 5 % 5 + 1
        // = 1.
        Assert.Equal(ils % 5 + 1, Base1.NoBaseILS);
        Steps("frames:1");
        Assert.Equal("Air Force Base 1", Text("BaseText"));
        Assert.True(int.Parse(Text("BaseTextDist")) > 0);
    }

    [Fact]
    public void RunwayLandingEndsInTheDebrief()
    {
        Fly(33);
        // Level, lowest power, 400 frames: the speed settles at 100, the approach speed.
        Steps(Level, "touch:EngineMoins:30", "frames:400");
        Assert.Equal(100f, Script_VelraTro.speed);
        // Runway contact gives phase 4 without a crash; 400 frames later come phase 5, the menu
        // scene and screen 99.
        Steps("contact:piste");
        Assert.Equal(4, Script_VelraTro.PhaseVol);
        Assert.False(Script_VelraTro.Crash);
        Steps("frames:400");
        Assert.Equal(5, Script_VelraTro.PhaseVol);
        Assert.Equal("MenuGeneral", Game.Scene);
        Assert.Equal(99, InroductionScript.EcranAffiche);
        // The debrief is filled one frame after the menu loads. Mission 33's runway is the wrong
        // place, so it stays unfinished.
        Steps("frames:1");
        Assert.Equal(1, Script_VelraTro.StatutMission);
        Assert.Equal("Mission unfinished", Text("DebriefResultatMission"));
        Assert.Equal("Landing at the wrong place", Text("DebriefCommentaire1"));
    }

    [Fact]
    public void CarrierLandingStopsOnTheDeck()
    {
        Fly(33);
        // Catching the carrier cable gives phase 7, and 200 frames later phase 9, stopped on the
        // deck.
        Steps(Level, "touch:EngineMoins:30", "frames:400", "contact:PorteAvionCable");
        Assert.Equal(7, Script_VelraTro.PhaseVol);
        Steps("frames:200");
        Assert.Equal(9, Script_VelraTro.PhaseVol);
        Assert.False(Script_VelraTro.Crash);
    }

    [Fact]
    public void CrashesEndInTheDebriefWithTheirCause()
    {
        Fly(33);
        Steps("frames:2", "contact:Terrain");
        Assert.True(Script_VelraTro.Crash);
        Assert.Equal(1, Script_VelraTro.debriefCauseEchec);
        // Terrain contact at frame 2: the flight scene stays for 48 frames, the menu comes on the
        // 49th, and the debrief text on the next.
        Steps("frames:48");
        Assert.Equal("OceanOlivier", Game.Scene);
        Steps("frames:1");
        Assert.Equal("MenuGeneral", Game.Scene);
        Steps("frames:1");
        Assert.Equal("Mission failed", Text("DebriefResultatMission"));

        Fly(33);
        // A nose-down tilt held for 200 frames flies into the ground, also cause 1.
        Steps("frames:2", "tilt:0,0,-0.9", "frames:200");
        Assert.Equal(1, Script_VelraTro.debriefCauseEchec);

        Fly(41);
        Steps(Mission41NoseUp);
        // Nose down for 20 frames, then runway contact: cause 2, where the nose-up touchdown of
        // the next test lands.
        Steps("tilt:0,0,-0.95", "frames:20", "contact:piste");
        Assert.Equal(2, Script_VelraTro.debriefCauseEchec);
    }

    /// <summary>Mission 41's takeoff, then the nose brought back to 3.5 degrees up, at speed 100.</summary>
    static readonly string[] Mission41NoseUp = { "touch:EnginePlus:30", "frames:100", "tilt:0,0,-0.6", "frames:30", "tilt:0,0,-0.95", "frames:50", Level, "touch:EngineMoins:30", "frames:500" };

    [Fact]
    public void NoseUpTouchdownsLandNoseDownCableCatchCrashes()
    {
        Fly(41);
        Steps(Mission41NoseUp);
        // 356.5 is 360 - 3.5, a nose 3.5 degrees up, rounded to one decimal.
        Assert.Equal(356.5f, Obj("VelraTro").transform.eulerAngles.x, 1);
        Steps("contact:piste");
        Assert.Equal(4, Script_VelraTro.PhaseVol);
        Steps("frames:402");
        Assert.Equal(5, Script_VelraTro.PhaseVol);
        Assert.False(Script_VelraTro.Crash);
        Assert.Equal("Mission unfinished", Text("DebriefResultatMission"));

        Fly(33);
        // A short nose-up tilt before the approach: the cable catch ends in phase 9 without a
        // crash.
        Steps("tilt:0,0,-0.7", "frames:5", Level, "touch:EngineMoins:30", "frames:400", "contact:PorteAvionCable", "frames:200");
        Assert.Equal(9, Script_VelraTro.PhaseVol);
        Assert.False(Script_VelraTro.Crash);

        Fly(33);
        // The same approach after a nose-down tilt: the cable catch crashes with cause 3.
        Steps("tilt:0,0,-0.95", "frames:5", Level, "touch:EngineMoins:30", "frames:400", "contact:PorteAvionCable");
        Assert.True(Script_VelraTro.Crash);
        Assert.Equal(3, Script_VelraTro.debriefCauseEchec);
    }

    [Fact]
    public void Mission31RadioChainFollowsTheTurns()
    {
        Fly(31);
        Steps("frames:900");
        Assert.Equal(101, Script_VelraTro.NoContactRadio);
        Assert.Equal("Turn right !", RadioTexteScript.MonAffichageRadio.text);
        // A left turn keeps the chain at 101. A right turn moves it to 102, and a following left
        // turn to 103.
        Steps("tilt:-0.3,0,-0.8333333", "frames:100", Level, "frames:900");
        Assert.Equal(101, Script_VelraTro.NoContactRadio);
        Steps("tilt:0.3,0,-0.8333333", "frames:100", Level, "frames:900");
        Assert.Equal(102, Script_VelraTro.NoContactRadio);
        Steps("tilt:-0.3,0,-0.8333333", "frames:100");
        Assert.Equal(103, Script_VelraTro.NoContactRadio);
    }

    [Fact]
    public void FrenchRadio()
    {
        // The scene is started directly with a French locale string, so the mission is set by hand
        // below and no menu is passed.
        Fresh("OceanOlivier", "fr_FR.UTF-8");
        Script_VelraTro.mission = 31;
        Steps("frames:900");
        // Only checks that the radio text is neither empty nor the English line.
        Assert.NotEqual("Turn right !", RadioTexteScript.MonAffichageRadio.text);
        Assert.NotEqual("", RadioTexteScript.MonAffichageRadio.text);
    }

    [Fact]
    public void SuccessfulLandingSavesTheMedalShownInALaterRun()
    {
        Fly(32);
        // Mission 32's runway is the right place: status 2 writes both L32 and L321.
        Steps(Level, "touch:EngineMoins:30", "frames:2500", "contact:piste", "frames:402");
        Assert.Equal(2, Script_VelraTro.StatutMission);
        Assert.Equal("Mission accomplished !", Text("DebriefResultatMission"));
        Assert.Equal(1, PlayerPrefs.GetInt("L32"));
        Assert.Equal(1, PlayerPrefs.GetInt("L321"));

        NextRun();
        Steps("click:CubeIntro", "click:Cube1", "click:GoTo_Environnement_2", "frames:1");
        // A z of -10 shows a medal and 10 hides it, as in MenuTests. The later run must rebuild
        // this from the saved values.
        Assert.Equal(-10f, Obj("Medaille32").transform.localPosition.z);
        Assert.Equal(-10f, Obj("MedailleX1").transform.localPosition.z);
    }

    [Fact]
    public void FarFlightShiftsTheWorldAndSwapsTerrainTiles()
    {
        Fly(33);
        Steps("frames:2000");
        // After 2000 frames the plane is kept within 1000 units of the origin in z while the bases
        // map has moved past -10000: the world shifts, not the plane.
        Assert.InRange(Obj("VelraTro").transform.position.z, -1000f, 1000f);
        Assert.True(Obj("Go_Map_Carre_Bases").transform.position.z < -10000f);
        Assert.NotNull(Obj("Go_Montagne_ARA4"));
        Steps("frames:2000");
        // 2000 frames further the ARA1 mountain tile is loaded and the ARA4 tile is gone.
        Assert.NotNull(Obj("Go_Montagne_ARA1"));
        Assert.Null(Obj("Go_Montagne_ARA4"));
    }

    [Fact]
    public void RunwayModelAndPlinthRiseWithAltitude()
    {
        Fly(33);
        Steps("frames:1");
        // Expected offsets are (450 - 100) times 0.0075 and 0.005, that is 2.625 and 1.75, checked
        // to three decimals.
        Assert.Equal((450 - 100) * 0.0075f, Obj("GoPiste1").transform.localPosition.y, 3);
        Assert.Equal((450 - 100) * 0.005f, Obj("BaseSocle1").transform.localPosition.y, 3);

        Fly(41);
        Steps("frames:1");
        // Below altitude 100 both models stay at 0.
        Assert.True(Script_VelraTro.altitude < 100);
        Assert.Equal(0f, Obj("GoPiste1").transform.localPosition.y);
        Assert.Equal(0f, Obj("BaseSocle1").transform.localPosition.y);
    }

    /// <summary>
    /// ILS bars are lines with red 1 and green 0 whose vertex x is 0.44 within 1e-4.
    /// </summary>
    static bool IlsBars() => GL.lines.Exists(l => l.color.r == 1 && l.color.g == 0 && System.Math.Abs(l.vertex.x - 0.44f) < 1e-4f);

    [Fact]
    public void IlsBarsShowNearTheBaseAtSpeed100AndPower10()
    {
        Fly(32);
        Steps(Level, "touch:EngineMoins:30", "frames:100");
        Assert.False(IlsBars());
        Steps("frames:500");
        Assert.Equal(100f, Script_VelraTro.speed);
        Assert.True(Base1.DistanceVelratroBase1 < 1300);
        // At speed 100 and within 1300 units of base 1 the bars are drawn; farther out they are
        // not.
        Assert.True(IlsBars());
        Steps("frames:1900");
        Assert.True(Base1.DistanceVelratroBase1 > 1300);
        Assert.False(IlsBars());
    }

    [Fact]
    public void Mission31RunsItsWholeChainToTheDebrief()
    {
        Fly(31);
        // The flight is one space-separated string, split into step commands.
        Steps(Mission31Flight.Split(' '));
        Assert.True(Script_VelraTro.Mission31);
        Assert.Equal("MenuGeneral", Game.Scene);
        Steps("frames:1");
        Assert.Equal(2, Script_VelraTro.StatutMission);
        Assert.Equal(1, PlayerPrefs.GetInt("L31"));
    }

    /// <summary>The README's mission 31 flight: the turns, full power, the carrier's ILS, and the pass over it.</summary>
    const string Mission31Flight = "frames:900 tilt:0.3,0,-0.8333333 frames:100 tilt:0,0,-0.8333333 frames:900 tilt:-0.3,0,-0.8333333 frames:100 tilt:0,0,-0.8333333 touch:EnginePlus:30 frames:800 click:Collimateur click:Collimateur click:Collimateur click:Collimateur frames:800 tilt:0.1,0,-0.8333333 frames:435 tilt:0,0,-0.8333333 frames:476 tilt:0.1,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:617 tilt:0.1,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:371 tilt:0.1,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:222 tilt:0.1,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:132 tilt:0.1,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:80 tilt:0.1,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:44 tilt:0.1,0,-0.8333333 frames:3 tilt:0,0,-0.8333333 frames:600";
}
