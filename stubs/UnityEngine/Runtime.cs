// Stand-in for the Unity engine: time, input, application, saved preferences, screen, resources, log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// A fixed step of 0.02 s that nothing here changes, unlike Unity, whose deltaTime is
        /// read-only and measured each frame.
        /// </summary>
        public static float deltaTime = 0.02f;
        public static float time;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        public static Vector3 acceleration;
        public static Vector3 mousePosition;
        public static List<Touch> touchList = new List<Touch>();
        public static int touchCount => touchList.Count;
        public static Touch GetTouch(int index) => touchList[index];
        /// <summary>
        /// Always 0 for any name, unlike Unity, which reads the named axis from the input settings.
        /// </summary>
        public static float GetAxis(string axisName) => 0f;
    }

    public enum SystemLanguage { Dutch, English, French, German, Italian, Portuguese, Spanish, Swedish, Unknown }
    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application
    {
        public static void LoadLevel(string name) => Engine.LevelToLoad = name;
        public static void Quit() => Engine.QuitRequested = true;
        /// <summary>
        /// Only logs the address, unlike Unity, which opens it.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
        public static string bundleIdentifier = "com.standin.game";
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;

        public static SystemLanguage systemLanguage
        {
            get
            {
                string lang = (Environment.GetEnvironmentVariable("LANG") ?? "").Split('_', '.')[0];
                foreach (SystemLanguage l in Enum.GetValues(typeof(SystemLanguage)))
                {
                    try { if (CultureInfo.GetCultureInfo(lang).EnglishName == l.ToString() && lang != "") return l; }
                    catch (CultureNotFoundException) { }
                }
                return SystemLanguage.Unknown;
            }
        }
    }

    /// <summary>Saved preferences, kept in a plain file (key, type, value a line).</summary>
    public static class PlayerPrefs
    {
        public static string FilePath = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt";
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (var line in File.ReadAllLines(FilePath))
                    {
                        int tab = line.IndexOf('\t');
                        if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
                    }
                return values;
            }
        }

        /// <summary>Forgets what was read, so that the file is read again (a new run).</summary>
        public static void Reload() => values = null;
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static int GetInt(string key) => int.TryParse(Get(key), out int v) ? v : 0;
        public static float GetFloat(string key) => float.TryParse(Get(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : 0f;
        public static string GetString(string key) => Get(key) ?? "";
        public static void SetInt(string key, int value) => Values[key] = value.ToString(CultureInfo.InvariantCulture);
        public static void SetFloat(string key, float value) => Values[key] = value.ToString("R", CultureInfo.InvariantCulture);
        public static void SetString(string key, string value) => Values[key] = value;
        public static void Save() => File.WriteAllLines(FilePath, Values.Select(p => p.Key + "\t" + p.Value));
        static string Get(string key) => Values.TryGetValue(key, out string v) ? v : null;
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }

    public class Texture : Object { }

    public static class Resources
    {
        /// <summary>
        /// Any path gives a new texture named after that path, unlike Unity, which gives null when
        /// no asset is found there.
        /// </summary>
        public static Object Load(string path) => new Texture { name = path };
        public static void UnloadUnusedAssets() { }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }
}
