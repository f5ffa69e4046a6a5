// Starts each test as a new run of the player: fresh statics, fresh PlayerPrefs, a fresh scene.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Player;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
    /// <summary>The game's statics as a new process has them, put back before each test.</summary>
    static readonly List<(FieldInfo field, object value)> initial = typeof(Script_VelraTro).Assembly.GetTypes()
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        .Where(f => !f.IsInitOnly && !f.IsLiteral && !f.FieldType.ContainsGenericParameters)
        .Select(f => (f, Copy(f.GetValue(null)))).ToList();

    static object Copy(object v) => v is Array a ? a.Clone() : v;

    public static void Fresh(string scene = "MenuGeneral", string lang = "en_US.UTF-8", bool keepPrefs = false)
    {
        Environment.SetEnvironmentVariable("LANG", lang);
        foreach (var (field, value) in initial) field.SetValue(null, Copy(value));
        sdkbox.IAP.Paid = false;
        Engine.QuitRequested = false;
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "playerprefs-tests-" + Environment.ProcessId + ".txt");
        if (!keepPrefs) File.Delete(PlayerPrefs.FilePath);
        PlayerPrefs.Reload();
        Game.Boot(scene);
    }

    /// <summary>A flight scene started on the command line with mission:N.</summary>
    public static void Fly(int mission, string scene = "OceanOlivier")
    {
        Fresh(scene);
        Script_VelraTro.mission = mission;
    }

    /// <summary>A later run on the same PlayerPrefs file: what was saved is read back.</summary>
    public static void NextRun(string scene = "MenuGeneral") => Fresh(scene, Environment.GetEnvironmentVariable("LANG"), true);

    public static void Steps(params string[] steps)
    {
        foreach (string s in steps) Assert.True(Game.Step(s), s);
    }

    public static GameObject Obj(string name) => GameObject.Find(name);
    public static string Text(string name) => GameObject.Find(name).GetComponent<TextMesh>().text;

    /// <summary>One frame of a pilot tilting the device toward the target: by default climbing to fly
    /// level at the top; level keeps the pitch untouched (level for a landing); aim points
    /// the reticle (3.5 degrees above the nose) at the target.</summary>
    public static void SteerToward(GameObject target, bool level = false, bool aim = false) => SteerToward(target.transform.position, level, aim);

    public static void SteerToward(Vector3 target, bool level = false, bool aim = false)
    {
        Transform plane = GameObject.Find("VelraTro").transform;
        Vector3 d = target - plane.position;
        float horizontal = Mathf.Sqrt(d.x * d.x + d.z * d.z);
        float error = (float)(System.Math.Atan2(d.x, d.z) * 180 / System.Math.PI) - plane.eulerAngles.y;
        while (error > 180) error -= 360;
        while (error < -180) error += 360;
        float pitch = plane.eulerAngles.x > 180 ? plane.eulerAngles.x - 360 : plane.eulerAngles.x;
        float wanted = aim ? 3.5f - (float)(System.Math.Atan2(d.y, horizontal) * 180 / System.Math.PI) : Script_VelraTro.altitude < 400 ? -10 : 0;
        float z = level ? -2.5f / 3 : -2.5f / 3 - (wanted - pitch) / 30;
        Input.acceleration = new Vector3(System.Math.Sign(error) * Mathf.Min(0.2f, Mathf.Abs(error) / 20), 0, z);
        Game.Frame();
    }
}
