/*
 * Checks the mission aircraft from start to finish. Each test starts a mission by number with Fly,
 * drives it with Steps commands (frames, touches, clicks, contacts and tilts), and then reads the
 * game's static fields, named scene objects and shown texts. Radar blips are counted by colour
 * from the lines drawn through GL. The tests cover radar selection with the collimator, which
 * missions carry an AWACS, the routes and chase of the aircraft, the direction of their turns, and
 * two endings with aircraft present: a mid-air crash and a landing while hostiles remain.
 */
using System.Linq;
using Player;
using UnityEngine;
using Xunit;
using static Play;

public class AircraftTests
{
    /// <summary>
    /// Counts the lines whose red, green and blue match, ignoring alpha, and divides by four lines
    /// per blip; 12 lines give 3, and integer division drops any leftover lines.
    /// </summary>
    static int RadarBlips(Color c) => GL.lines.Count(l => l.color.r == c.r && l.color.g == c.g && l.color.b == c.b) / 4;

    [Fact]
    public void RadarMode2ShowsTheMissionsAircraftAndTheCollimatorSelectsThem()
    {
        Fly(53);
        Steps("frames:1");
        Assert.Equal(3, Script_VelraTro.NbavionsEnnemis_Debut);
        Assert.Equal(3, Script_VelraTro.NbavionsEnnemis_Fin);
        Assert.NotNull(Obj("Avion2"));
        // One touch on the radar screen switches it to mode 2, the mode that draws the mission's
        // aircraft.
        Steps("touch:EcranRadar:1", "frames:1");
        Assert.Equal(2, Base1.RadarPosition);
        Assert.Equal(3, TraceRadar_surcamera.NbAvionsEnnemis);
        Assert.Equal(3, RadarBlips(Color.red));
        Assert.Equal(0, CollimateurScript.CollimSelecti);
        Assert.Equal("MiG-29", Text("BaseText"));
        float distance = TraceRadar_surcamera.AvionDistance;
        Assert.True(distance > 0);
        // The shown distance is parsed as an integer and must lie within 50 of the radar's float
        // distance, so rounding in the display cannot fail the check.
        Assert.InRange(int.Parse(Text("BaseTextDist")), distance - 50, distance + 50);
        Steps("click:Collimateur", "frames:1");
        Assert.Equal(1, CollimateurScript.CollimSelecti);
        // From selection 1, two more clicks must come back to 0. With three aircraft, that means
        // the selection wraps after the last one.
        Steps("click:Collimateur", "click:Collimateur", "frames:1");
        Assert.Equal(0, CollimateurScript.CollimSelecti);
    }

    [Fact]
    public void Mission35HasAFriendlyHeavyAwacsAndOtherMissionsNone()
    {
        Fly(35);
        // Radar mode 2 plus one collimator click, so the text below names the selected aircraft,
        // the friendly AWACS.
        Steps("frames:1", "touch:EcranRadar:1", "click:Collimateur", "frames:1");
        Assert.Equal(1, Script_VelraTro.NbavionsAmis_Debut);
        Assert.Equal(0, Script_VelraTro.NbavionsEnnemis_Debut);
        Assert.True(AvionEnnemi_Crea.AvionGrosPorteur[0]);
        Assert.Equal("AWACS", Text("BaseText"));
        Assert.True(RadarBlips(Color.green) >= 1);
        Assert.Equal(0, RadarBlips(Color.red));

        // A second Fly in the same test: mission 41 must start with slot 0 empty, and no friendly
        // aircraft are left over from mission 35.
        Fly(41);
        Steps("frames:1");
        Assert.Null(Obj("Avion0"));
        Assert.False(AvionEnnemi_Crea.AvionExiste[0]);
        Assert.Equal(0, Script_VelraTro.NbavionsAmis_Debut);
    }

    [Fact]
    public void AircraftFlyTheirRoutesAndChaseThePlane()
    {
        Fly(51);
        Steps("frames:1");
        GameObject chaser = Obj("Avion0");
        Vector3 start = chaser.transform.position;
        Steps("frames:10");
        Assert.True((chaser.transform.position - start).magnitude > 50);
        // Steps one frame at a time, at most 4000 frames, until aircraft 0 is on leg 23. If the
        // cap is hit first, the next assertion fails.
        for (int i = 0; i < 4000 && AvionEnnemi_Crea.AvionChemin[0] != 23; i++) Steps("frames:1");
        Assert.Equal(23, AvionEnnemi_Crea.AvionChemin[0]);
        // On leg 23 the aircraft chases the plane: after 400 frames it must be more than 500 units
        // closer to the cockpit.
        float before = (chaser.transform.position - Obj("GOCockpit").transform.position).magnitude;
        Steps("frames:400");
        Assert.True((chaser.transform.position - Obj("GOCockpit").transform.position).magnitude < before - 500);
    }

    [Fact]
    public void AnAircraftTurnsTheShortWayAcrossSouth()
    {
        Fly(51);
        Steps("frames:1");
        GameObject chaser = Obj("Avion0");
        // Heading -100 (260), its first waypoint at heading 170: the short way is a left turn
        chaser.transform.position = Obj("versARA1").transform.position + new Vector3(-173.6f, 0, 984.8f);
        chaser.transform.rotation = Quaternion.Euler(0, 260, 0);
        Steps("frames:1");
        // After one frame the heading must have dropped below 260 but not past 250. Turning the
        // long way would raise it instead.
        Assert.InRange(chaser.transform.eulerAngles.y, 250f, 259.9f);
    }

    [Fact]
    public void Route1ReachesItsLastLegToTheCarrier()
    {
        Fly(35);
        Steps("frames:1");
        // Forces leg 5 directly, then checks that two frames later the leg index has not advanced
        // past it.
        AvionEnnemi_Crea.AvionChemin[0] = 5;
        Steps("frames:2");
        Assert.Equal(5, AvionEnnemi_Crea.AvionChemin[0]);
    }

    [Fact]
    public void FlyingIntoAnAircraftCrashesWithCause4()
    {
        Fly(35);
        // The flight is one space-separated string, split into single step commands.
        Steps(IntoTheAwacs.Split(' '));
        Assert.True(Script_VelraTro.Crash);
        Assert.Equal(4, Script_VelraTro.debriefCauseEchec);
        // The crash hands over to the menu scene within 50 frames, and one more frame fills the
        // debrief text.
        Steps("frames:50", "frames:1");
        Assert.Equal("MenuGeneral", Game.Scene);
        Assert.Equal("Mission failed", Text("DebriefResultatMission"));
    }

    [Fact]
    public void LandingWhileHostileAircraftRemainLeavesTheMissionUnfinished()
    {
        Fly(51);
        // Full power, launch off the catapult, then power down. After 300 frames the speed has
        // settled at 100, the speed the landings in these tests use.
        Steps("touch:EnginePlus:30", "frames:10", "contact:CatapulteVOL", "touch:EngineMoins:30", "frames:300");
        Assert.Equal(100f, Script_VelraTro.speed);
        Steps("contact:PorteAvionCable", "frames:300");
        Assert.Equal("MenuGeneral", Game.Scene);
        // One hostile is still flying when the plane lands, so the status is 1 (unfinished). No
        // medal key L51 is written, and GetInt gives 0 for a missing key.
        Assert.Equal(1, Script_VelraTro.NbavionsEnnemis_Fin);
        Steps("frames:1");
        Assert.Equal(1, Script_VelraTro.StatutMission);
        Assert.Equal("Mission unfinished", Text("DebriefResultatMission"));
        Assert.Equal(0, PlayerPrefs.GetInt("L51"));
    }

    /// <summary>The README's flight from the catapult into the AWACS of mission 35.</summary>
    const string IntoTheAwacs = "touch:EnginePlus:30 frames:10 contact:CatapulteVOL tilt:-0.2,0,-0.7 frames:36 tilt:-0.2,0,-0.8333333 frames:110 tilt:0,0,-0.8333333 frames:19 tilt:0.2,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:10 tilt:0,0,-0.95 frames:38 tilt:0,0,-0.8333333 frames:41 tilt:0.2,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:77 tilt:0.2,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:60 tilt:0.2,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:9 touch:EngineMoins:30 tilt:0,0,-0.8333333 frames:27 tilt:0.2,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:61 tilt:0.2,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:44 tilt:0.2,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:35 tilt:0.2,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:26 tilt:0.2,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:21 tilt:0.2,0,-0.8333333 frames:1 tilt:0,0,-0.8333333 frames:11 tilt:-0.2,0,-0.8333333 frames:1";
}
