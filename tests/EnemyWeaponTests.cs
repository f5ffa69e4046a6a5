/*
 * Tests the weapons enemies fire and the flare against them. Weapons occupy slots in
 * Weapon_Cerveau_Script.weaponNoms: an empty name marks a free slot, a filled slot w is named
 * "weapon" + w and its object is found by that name, and weaponLeurre marks flares. Most tests
 * wait frame by frame, with a cap, for the first slot to fill. They then check the shooter's
 * range, the yellow incoming line, the crash cause, the effect of pause, and how missions 41 and
 * 45 differ in firing interval and range.
 */
using System.Collections.Generic;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;
using static Play;

public class EnemyWeaponTests
{
    /// <summary>
    /// Index of the first slot with a name, or -1 while every slot is empty.
    /// </summary>
    static int FirstWeapon() => System.Array.FindIndex(Weapon_Cerveau_Script.weaponNoms, n => n != "");

    /// <summary>Mission 51 waits on the catapult while its MiG-29 comes to chase it.</summary>
    static int WaitForTheFirstShot()
    {
        Fly(51);
        // At most 6000 one-frame steps; returns -1 if no slot has filled by then.
        for (int i = 0; i < 6000 && FirstWeapon() < 0; i++) Steps("frames:1");
        return FirstWeapon();
    }

    [Fact]
    public void AnArmedShooterInRangeFiresAYellowIncomingWeapon()
    {
        int w = WaitForTheFirstShot();
        Assert.True(w >= 0);
        Assert.Equal("weapon" + w, Weapon_Cerveau_Script.weaponNoms[w]);
        Assert.False(Weapon_Cerveau_Script.weaponLeurre[w]);
        // The shooter, aircraft 0, must be within 4000 units of the cockpit when the weapon
        // appears.
        Assert.True(Vector3.Distance(Obj("Avion0").transform.position, Obj("GOCockpit").transform.position) <= 4000);
        float before = Vector3.Distance(Obj("weapon" + w).transform.position, Obj("GOCockpit").transform.position);
        Steps("frames:1");
        Assert.True(Script_VelraTro.IncomingWeapon);
        // Matches red, green and blue only, as RadarBlips does, so a yellow drawn with a different
        // alpha still counts.
        Assert.Contains(GL.lines, l => l.color.r == Color.yellow.r && l.color.g == Color.yellow.g && l.color.b == Color.yellow.b);
        Assert.True(Vector3.Distance(Obj("weapon" + w).transform.position, Obj("GOCockpit").transform.position) < before);
    }

    [Fact]
    public void AWeaponReachingThePlaneCrashesItWithCause5()
    {
        WaitForTheFirstShot();
        // At most 1000 more frames for the weapon to reach the plane.
        for (int i = 0; i < 1000 && !Script_VelraTro.Crash; i++) Steps("frames:1");
        Assert.True(Script_VelraTro.Crash);
        Assert.Equal(5, Script_VelraTro.debriefCauseEchec);
        // 51 frames cover the change to the menu scene and the frame that fills the debrief text.
        Steps("frames:51");
        Assert.Equal("MenuGeneral", Game.Scene);
        Assert.Equal("destroyed by the enemy", Text("DebriefCommentaire1"));
    }

    [Fact]
    public void PausedWeaponsHoldStillAndNobodyFires()
    {
        int w = WaitForTheFirstShot();
        Vector3 position = Obj("weapon" + w).transform.position;
        // Pause is a static flag set directly. For 200 frames the weapon must not move, no second
        // weapon may be fired, and the plane must not crash.
        Script_VelraTro.Paused = true;
        Steps("frames:200");
        Assert.Equal(position, Obj("weapon" + w).transform.position);
        Assert.Equal(1, Weapon_Cerveau_Script.weaponNoms.Count(n => n != ""));
        Assert.False(Script_VelraTro.Crash);
    }

    /// <summary>Takes off, flies toward the nearest armed ground target, and notes each shot's
    /// frame and distance until the plane is hit.</summary>
    static List<(int frame, float distance)> ShotsOnTheWayToTheTargets(int mission, params string[] takeoff)
    {
        Fly(mission);
        Steps(takeoff);
        GameObject plane = Obj("GOCockpit");
        // Scans ground slots 0 to 49, keeps those that exist and carry weapons, and picks the one
        // nearest the plane after takeoff. First throws if none qualifies.
        GameObject target = Enumerable.Range(0, 50).Where(i => Base1.SolCibleExiste[i] && Base1.SolNbWeapons[i] > 0)
            .Select(i => Obj("Sol" + i)).OrderBy(g => Vector3.Distance(g.transform.position, plane.transform.position)).First();
        var shots = new List<(int, float)>();
        for (int f = 0; f < 6000 && !Script_VelraTro.Crash; f++)
        {
            // A copy taken before the pass, so that only a slot turning from empty to named during
            // this pass counts as a new shot.
            string[] before = (string[])Weapon_Cerveau_Script.weaponNoms.Clone();
            SteerToward(target);
            // Only the first 10 slots are compared.
            for (int w = 0; w < 10; w++)
                if (before[w] == "" && Weapon_Cerveau_Script.weaponNoms[w] != "")
                    shots.Add((f, Vector3.Distance(Obj("weapon" + w).transform.position, plane.transform.position)));
        }
        return shots;
    }

    [Fact]
    public void TheMissionsLastDigitSetsRateAndRange()
    {
        var easy = ShotsOnTheWayToTheTargets(41, "touch:EnginePlus:30", "frames:100", "tilt:0,0,-0.6", "frames:30");
        Assert.True(easy.Count >= 2);
        Assert.All(easy, s => Assert.True(s.distance <= 4000));
        // Mission 41: every shot starts within 4000 units, and the second comes 90 passes after
        // the first.
        Assert.Equal(90, easy[1].frame - easy[0].frame);

        var hard = ShotsOnTheWayToTheTargets(45, "touch:EnginePlus:30", "frames:10", "contact:CatapulteVOL");
        Assert.True(hard.Count >= 2);
        // Mission 45: the first shot starts beyond 4000 units, and the next follows 50 passes
        // later.
        Assert.True(hard[0].distance > 4000);
        Assert.Equal(50, hard[1].frame - hard[0].frame);
    }
}

public class FlareTests
{
    [Fact]
    public void AFlareDrawsTheIncomingWeaponAwayAndThePlaneSurvives()
    {
        Fly(51);
        // Waits up to 6000 frames for the first enemy weapon to fill slot 0.
        for (int i = 0; i < 6000 && Weapon_Cerveau_Script.weaponNoms[0] == ""; i++) Steps("frames:1");
        Assert.False(Weapon_Cerveau_Script.weaponLeurre[0]);
        // One touch on the flare control. With slot 0 taken, the flare goes into slot 1.
        Steps("touch:AvionLeurreQuad:1");
        Assert.Equal("weapon1", Weapon_Cerveau_Script.weaponNoms[1]);
        Assert.True(Weapon_Cerveau_Script.weaponLeurre[1]);
        Assert.Contains(GL.lines, l => l.color.r == Color.grey.r && l.color.g == Color.grey.g && l.color.b == Color.grey.b);
        // Within 200 frames the enemy weapon must leave slot 0, emptying its name, while the plane
        // survives.
        for (int i = 0; i < 200 && Weapon_Cerveau_Script.weaponNoms[0] == "weapon0"; i++) Steps("frames:1");
        Assert.Equal("", Weapon_Cerveau_Script.weaponNoms[0]);
        Assert.False(Script_VelraTro.Crash);
        Steps("frames:250");
        // 250 frames later no slot is still marked as a flare.
        Assert.DoesNotContain(true, Weapon_Cerveau_Script.weaponLeurre);
    }
}
