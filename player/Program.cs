// The start: plays a scene on the stand-in engine from a list of steps (the host's part).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Player
{
    public static class Game
    {
        /// <summary>
        /// Set by Load before Scenes.Build, so it holds the requested name even when Build makes
        /// nothing; Find and Show print it.
        /// </summary>
        public static string Scene;
        /// <summary>The device held level: the tilt at which uncalibrated pitch stays still.</summary>
        public static readonly Vector3 Neutral = new Vector3(0, 0, -2.5f / 3);
        /// <summary>
        /// Counter that gives each Touch call its own screen position; it is never reset.
        /// </summary>
        static int nextTouch;

        public static int Main(string[] args)
        {
            // Invariant culture makes float.Parse in the tilt step and all printed numbers use '.'
            // decimals. Both the default for new threads and this thread's culture are set.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            int first = 0;
            // The first argument is taken as a scene name only when it has no ':' and is not
            // "show", the only step without a colon. "OceanNuit frames:10" boots OceanNuit and
            // runs frames:10, while "frames:10" boots the menu and keeps the argument as a step.
            if (args.Length > 0 && !args[0].Contains(':') && args[0] != "show") first = 1;
            Boot(first == 1 ? args[0] : "MenuGeneral");
            // Skip(first) drops the scene name so that it is not run as a step.
            foreach (string step in args.Skip(first))
            {
                if (Engine.QuitRequested) break;
                // An unknown step ends with exit code 2 before Show and PlayerPrefs.Save. Parse or
                // lookup errors inside Step throw out of Main.
                if (!Step(step)) { Console.WriteLine("unknown step: " + step); return 2; }
            }
            if (Engine.QuitRequested) Console.WriteLine("Application.Quit: the player ends");
            Show();
            PlayerPrefs.Save();
            return 0;
        }

        /// <summary>The game boots in the menu, whose first frame fills the translated texts that the
        /// flight's radio reads; a flight scene named on the command line opens after that frame.</summary>
        public static void Boot(string scene)
        {
            // Starts each boot at the level tilt; a tilt step can change it later.
            Input.acceleration = Neutral;
            Load("MenuGeneral");
            if (scene == "MenuGeneral") return;
            // Engine.Frame, not Frame, so a LevelToLoad set in this menu frame is not checked
            // here; the named scene is loaded next regardless.
            Engine.Frame();
            Load(scene);
        }

        /// <summary>Opens a scene: the old scene's objects are gone, statics stay.</summary>
        public static void Load(string scene)
        {
            // Besides the engine's objects, the pointed map and pending touches are emptied so no
            // touch targets an object from the old scene.
            Engine.Clear();
            Physics.pointed.Clear();
            Input.touchList.Clear();
            Scene = scene;
            Console.WriteLine("scene " + scene);
            // An unknown name leaves the scene empty but keeps Scene set, and the steps go on.
            if (!Scenes.Build(scene)) Console.WriteLine("scene " + scene + " was asked for; the player does not build it");
        }

        /// <summary>One frame, then the scene that Application.LoadLevel asked for.</summary>
        public static void Frame()
        {
            Engine.Frame();
            // A level request made during the frame is loaded right after it, which clears that
            // frame's objects.
            if (Engine.LevelToLoad != null) Load(Engine.LevelToLoad);
        }

        public static void Frames(int n)
        {
            // Stops early once the game asks to quit; n of 0 or less runs no frame.
            for (int i = 0; i < n && !Engine.QuitRequested; i++) Frame();
        }

        public static bool Step(string step)
        {
            // Steps are "name:arg:arg"; a step missing an argument throws
            // IndexOutOfRangeException.
            string[] p = step.Split(':');
            switch (p[0])
            {
                case "frames": Frames(int.Parse(p[1])); return true;
                // The click is followed by one frame so that its effects run before the next step.
                case "click": Engine.Click(Find(p[1])); Frame(); return true;
                case "touch": Touch(Find(p[1]), int.Parse(p[2])); return true;
                case "tilt":
                    // "tilt:0.1,0,-1" sets (0.1, 0, -1); fewer than three comma-separated values
                    // throws.
                    float[] v = p[1].Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                    Input.acceleration = new Vector3(v[0], v[1], v[2]);
                    return true;
                // Needs a Script_VelraTro object, so it works only in a flight scene; one frame
                // follows so that the contact is handled.
                case "contact": Engine.Contact(UnityEngine.Object.FindObjectOfType<Script_VelraTro>().gameObject, p[1]); Frame(); return true;
                // Only sets the static; scripts see the new value when they next read it, e.g.
                // AvionEnnemi_Crea.Start reads mission.
                case "mission": Script_VelraTro.mission = int.Parse(p[1]); return true;
                case "weather": Script_VelraTro.environnement = int.Parse(p[1]); return true;
                case "show": Show(); return true;
                default: return false;
            }
        }

        public static GameObject Find(string name) =>
            GameObject.Find(name) ?? throw new ArgumentException("no object named " + name + " in scene " + Scene);

        /// <summary>Holds a touch on the object for n frames, then lifts it (one more frame).</summary>
        public static void Touch(GameObject target, int frames)
        {
            // Positions run (10, 10) to (1009, 10): the third touch, with nextTouch 2, lands at
            // (12, 10). After 1000 touches the positions repeat.
            var position = new Vector2(10 + nextTouch++ % 1000, 10);
            // Physics.pointed maps the screen point to the object, which is how the touch hits the
            // target.
            Physics.pointed[position] = target;
            // Runs frames + 1 frames. For "touch:X:2", the phases are Began, Stationary, Ended.
            // With 0 frames, one frame with only Began runs.
            for (int i = 0; i <= frames && !Engine.QuitRequested; i++)
            {
                var phase = i == 0 ? TouchPhase.Began : i == frames ? TouchPhase.Ended : TouchPhase.Stationary;
                // Cleared every frame so exactly one touch, finger 0, is present.
                Input.touchList.Clear();
                Input.touchList.Add(new UnityEngine.Touch { fingerId = 0, position = position, phase = phase });
                Frame();
            }
            // Runs also when a quit request cuts the loop short, so no touch or pointed entry is
            // left behind.
            Input.touchList.Clear();
            Physics.pointed.Remove(position);
        }

        public static void Show()
        {
            Console.WriteLine($"scene {Scene}  EcranAffiche {InroductionScript.EcranAffiche}  mission {Script_VelraTro.mission}  environnement {Script_VelraTro.environnement}");
            Console.WriteLine($"PhaseVol {Script_VelraTro.PhaseVol}  speed {Script_VelraTro.speed}  altitude {Script_VelraTro.altitude}  EnginePower {Script_VelraTro.EnginePower}  fuel {Script_VelraTro.fuel}  RadarPosition {Base1.RadarPosition}");
            Console.WriteLine($"Crash {Script_VelraTro.Crash}  debriefCauseEchec {Script_VelraTro.debriefCauseEchec}  StatutMission {Script_VelraTro.StatutMission}  IncomingWeapon {Script_VelraTro.IncomingWeapon}");
            Console.WriteLine($"hostile aircraft {Script_VelraTro.NbavionsEnnemis_Fin}/{Script_VelraTro.NbavionsEnnemis_Debut}  ground targets {Script_VelraTro.NbCiblesSol_Fin}/{Script_VelraTro.NbCiblesSol_Debut}  missiles air {Script_VelraTro.NbMissileAir} ground {Script_VelraTro.NbMissileSol}");
            GameObject plane = GameObject.Find("GOCockpit");
            // Lists aircraft and weapons only when GOCockpit exists, i.e. in a flight scene, over
            // the ten slots of the shared arrays.
            for (int i = 0; plane && i < 10; i++)
            {
                GameObject avion = AvionEnnemi_Crea.AvionExiste[i] ? GameObject.Find("Avion" + i) : null;
                if (avion) Console.WriteLine($"  Avion{i} {AvionEnnemi_Crea.AvionModele[i]} at {avion.transform.position}, {Vector3.Distance(avion.transform.position, plane.transform.position):F0} from the plane");
                // An empty name marks a free weapon slot, so it is not looked up.
                GameObject weapon = Weapon_Cerveau_Script.weaponNoms[i] != "" ? GameObject.Find(Weapon_Cerveau_Script.weaponNoms[i]) : null;
                if (weapon) Console.WriteLine($"  {weapon.name}{(Weapon_Cerveau_Script.weaponLeurre[i] ? " (decoy)" : "")} at {Vector3.Distance(weapon.transform.position, plane.transform.position):F0} from the plane");
            }
            foreach (var g in Engine.Objects)
            {
                // TextMesh first, then UI Text; newlines print as " / " so that each object stays
                // on one line.
                string t = g.GetComponent<TextMesh>()?.text;
                if (string.IsNullOrEmpty(t)) t = g.GetComponent<UnityEngine.UI.Text>()?.text;
                if (!string.IsNullOrEmpty(t)) Console.WriteLine($"  {g.name}: {t.Replace("\n", " / ")}");
            }
        }
    }
}
