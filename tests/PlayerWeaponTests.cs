/*
 * Drives flight scenes through Play's helpers to check missiles fired at an aircraft and at ground
 * targets. Each test starts with Fly, which resets statics and PlayerPrefs and boots the scene
 * before setting the mission. It then feeds step strings to Game.Step, each of which must return
 * true, and steers one frame at a time with SteerToward until a condition holds or a frame cap
 * runs out. When a cap is reached, the assertion after the loop fails instead of the test hanging.
 * Results are read from public statics and from objects found by name.
 */
using System.Linq;
using Player;
using UnityEngine;
using Xunit;
using static Play;

public class PlayerWeaponTests
{
    /// <summary>Mission 51 off the catapult, radar on aircraft, turning level toward its MiG-29
    /// until it sits in the reticle.</summary>
    static void InTheReticle()
    {
        Fly(51);
        Steps("touch:EnginePlus:30", "frames:10", "contact:CatapulteVOL", "touch:EcranRadar:1");
        // The loop stops once any aircraft is targeted (index no longer negative) or after 1000
        // frames, and the assertion then requires that target to be index 0.
        for (int i = 0; i < 1000 && TraceRadar_surcamera.iavionTarget < 0; i++) SteerToward(Obj("Avion0"), level: true);
        Assert.Equal(0, TraceRadar_surcamera.iavionTarget);
    }

    [Fact]
    public void ShootingDownTheLastHostileAircraftThenLandingWinsTheMission()
    {
        InTheReticle();
        Steps("touch:AvionFireQuad:1");
        // One shot leaves the count at 3, and the HUD label must show the same number.
        Assert.Equal(3, Script_VelraTro.NbMissileAir);
        Assert.Equal("3", Text("Nb_Missile_Text"));
        GameObject missile = Obj("Mis11");
        Assert.Equal("Missile1", missile.tag);
        // A single steering frame must bring the missile closer to the aircraft, so the missile is
        // seen moving toward it before the long wait.
        float before = Vector3.Distance(missile.transform.position, Obj("Avion0").transform.position);
        SteerToward(Obj("Avion0"), level: true);
        Assert.True(Vector3.Distance(missile.transform.position, Obj("Avion0").transform.position) < before);
        // The loop ends when Avion0 can no longer be found by name, which is how the kill is
        // detected, or after 2000 frames.
        for (int i = 0; i < 2000 && Obj("Avion0") != null; i++) SteerToward(Obj("Avion0"), level: true);
        Assert.Null(Obj("Avion0"));
        Assert.Null(Obj("Mis11"));
        Assert.Equal(0, Script_VelraTro.NbavionsEnnemis_Fin);
        Assert.Equal(1, Script_VelraTro.avionEnnemisDetruits);

        Steps("touch:EngineMoins:30");
        // Steers level toward GOEssex1 until speed is 100 or less, capped at 2000 frames.
        for (int i = 0; i < 2000 && Script_VelraTro.speed > 100; i++) SteerToward(Obj("GOEssex1"), level: true);
        // A z tilt of -0.8333333 is -2.5/3, the value SteerToward uses with level set, so the
        // pitch is left alone for the landing.
        Steps("tilt:0,0,-0.8333333", "contact:PorteAvionCable", "frames:302");
        Assert.Equal(2, Script_VelraTro.StatutMission);
        Assert.Equal(1, PlayerPrefs.GetInt("L51"));
    }

    [Fact]
    public void ButtonsTakeTheLayoutChosenInTheOptions()
    {
        Fresh();
        Steps("click:CubeIntro", "click:Cube9", "click:CubeOptionBoutonFire", "click:Cube5", "click:GoTo_Environnement_1", "click:Envie1", "click:CubeCalibrateFlight", "frames:1");
        Assert.Equal("OceanOlivier", Game.Scene);
        // Both buttons use a scale of 1.5 under the layout picked in the options. Setting bouton
        // to -1 and running one more frame brings them back to 1, so the scale follows bouton
        // frame by frame.
        Assert.Equal(1.5f, Obj("AvionFireQuad").transform.localScale.x);
        Assert.Equal(1.5f, Obj("AvionLeurreQuad").transform.localScale.x);
        Script_VelraTro.bouton = -1;
        Steps("frames:1");
        Assert.Equal(1f, Obj("AvionFireQuad").transform.localScale.x);
        Assert.Equal(1f, Obj("AvionLeurreQuad").transform.localScale.x);
    }

    [Fact]
    public void TheFireButtonDoesNothingWithoutMissilesTargetOrFlight()
    {
        InTheReticle();
        // Each guard is tested alone: paused flight, then zero missiles, then a changed radar mode
        // with missiles restored.
        Script_VelraTro.Paused = true;
        Steps("touch:AvionFireQuad:1");
        Assert.Null(Obj("Mis11"));
        Script_VelraTro.Paused = false;
        Script_VelraTro.NbMissileAir = 0;
        Steps("touch:AvionFireQuad:1");
        Assert.Null(Obj("Mis11"));
        Script_VelraTro.NbMissileAir = 4;
        // A further radar touch before firing must still produce no missile and leave the count of
        // 4 unchanged.
        Steps("touch:EcranRadar:1", "touch:AvionFireQuad:1");
        Assert.Null(Obj("Mis11"));
        Assert.Equal(4, Script_VelraTro.NbMissileAir);
    }
}

public class GroundAttackTests
{
    /// <summary>Mission 41 from the runway, radar on ground targets, flying at the nearest armed
    /// target with the reticle on it, then firing.</summary>
    static int FireAtTheNearestTarget(int mission, params string[] takeoff)
    {
        Fly(mission);
        Steps(takeoff);
        // Two touches from the aircraft setting must leave RadarPosition at 3.
        Steps("touch:EcranRadar:1", "touch:EcranRadar:1");
        Assert.Equal(3, Base1.RadarPosition);
        // Only slots 0 to 49 that exist and still have weapons are considered, nearest to the
        // cockpit first. First throws if no slot qualifies.
        int target = Enumerable.Range(0, 50).Where(i => Base1.SolCibleExiste[i] && Base1.SolNbWeapons[i] > 0)
            .OrderBy(i => Vector3.Distance(Obj("Sol" + i).transform.position, Obj("GOCockpit").transform.position)).First();
        for (int i = 0; i < 6000 && TraceRadar_surcamera.isolTarget != target; i++)
        {
            if (CollimateurScript.CollimSelectiSol != target) Steps("click:Collimateur");
            // The reticle is aimed only above altitude 300. Lower down, SteerToward asks for -10
            // degrees of pitch, so from level flight z = -0.8333 - (-10 - 0)/30 = -0.5.
            SteerToward(Obj("Sol" + target), aim: Script_VelraTro.altitude > 300);
        }
        Assert.Equal(target, TraceRadar_surcamera.isolTarget);
        Steps("touch:AvionFireQuad:1");
        return target;
    }

    [Fact]
    public void AGroundMissileDestroysItsTarget()
    {
        int target = FireAtTheNearestTarget(41, "touch:EnginePlus:30", "frames:100", "tilt:0,0,-0.6", "frames:30");
        Assert.Equal(9, Script_VelraTro.NbMissileSol);
        // The slot reads 1 while its missile flies and -1 once it has hit.
        Assert.Equal(1, Base1.SolMissile[target]);
        int targets = Script_VelraTro.NbCiblesSol_Fin, onRadar = TraceRadar_surcamera.NbSolEnnemis;
        for (int i = 0; i < 2000 && Base1.SolMissile[target] == 1; i++)
        {
            // Every frame, the slot's stored x must match the Mis21 object's x.
            Assert.Equal(Obj("Mis21").transform.position.x, Base1.SolMissileX[target]);
            SteerToward(Obj("GOEssex1"));
        }
        Assert.Equal(-1, Base1.SolMissile[target]);
        Assert.True(Base1.SolExplosion[target]);
        Assert.False(Base1.SolCibleExiste[target]);
        Assert.Equal(targets - 1, Script_VelraTro.NbCiblesSol_Fin);
        // The scene object and the radar count update only one frame after the hit.
        Steps("frames:1");
        Assert.Null(Obj("Sol" + target));
        Assert.Equal(onRadar - 1, TraceRadar_surcamera.NbSolEnnemis);
    }

    [Fact]
    public void AGroundMissileIntoTheIslandMountainExplodesThereAndTheTargetSurvives()
    {
        Fly(44);
        Steps("touch:EnginePlus:30", "frames:100", "tilt:0,0,-0.6", "frames:30");
        // The first ship more than 10500 units beyond the mountain along z is chosen.
        int ship = Enumerable.Range(0, 50).First(i => Base1.SolModele[i] == "Ship" && Obj("Sol" + i).transform.position.z - Obj("Go_Montagne_ILES1").transform.position.z > 10500);
        GameObject target = Obj("Sol" + ship);
        // First to a point far east of the ship, on its line behind the mountain and out of the
        // battery's reach, then at the ship; after the shot, away to the east.
        for (int i = 0; i < 6000 && Vector3.Distance(Obj("GOCockpit").transform.position, target.transform.position + new Vector3(22000, 0, 0)) > 1000; i++)
            SteerToward(target.transform.position + new Vector3(22000, 0, 0));
        Steps("touch:EcranRadar:1", "touch:EcranRadar:1");
        for (int i = 0; i < 2000 && TraceRadar_surcamera.isolTarget != ship; i++)
        {
            if (CollimateurScript.CollimSelectiSol != ship) Steps("click:Collimateur");
            SteerToward(target, aim: true);
        }
        int targets = Script_VelraTro.NbCiblesSol_Fin;
        Steps("touch:AvionFireQuad:1");
        Assert.True(Base1.SolMissile[ship] > 0);
        // The plane flies far east until the slot leaves its positive in-flight value.
        for (int i = 0; i < 2000 && Base1.SolMissile[ship] > 0; i++) SteerToward(target.transform.position + new Vector3(60000, 0, 0));
        Assert.Equal(-1, Base1.SolMissile[ship]);
        // The missile's end is shown by a mountain explosion, while the ship, its flags and the
        // target count stay as they were.
        Assert.Contains(Engine.Objects, g => g.GetComponent<ExplosionMissile2Montagne>() != null);
        Assert.True(Base1.SolCibleExiste[ship]);
        Assert.False(Base1.SolExplosion[ship]);
        Assert.Equal(targets, Script_VelraTro.NbCiblesSol_Fin);
        Assert.NotNull(Obj("Sol" + ship));
    }
}
