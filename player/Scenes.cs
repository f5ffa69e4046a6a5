// The scenes: Unity's scene files are not here, so the player creates the objects that the
// scripts look up, puts each script on its object and fills every public field that the scene
// would have set with a blank placeholder (a prefab placeholder carries the scripts its callers expect).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Player
{
    public static class Scenes
    {
        /// <summary>
        /// The five weather names; Build makes the same flight scene for each one.
        /// </summary>
        public static readonly string[] Ocean = { "OceanOlivier", "OceanCoucheSoleil", "OceanNuit", "OceanNuageux", "OceanOrageux" };

        /// <summary>
        /// Each script gets its own object, named by NameOf, e.g. Cube1Menu1Script on Cube1Menu1.
        /// </summary>
        static readonly Type[] MenuScripts =
        {
            typeof(InroductionScript), typeof(CubeIntroScript), typeof(Cube1Menu1Script), typeof(Cube2Menu1Script),
            typeof(cube1Script), typeof(cube2Script), typeof(Cube3Script), typeof(Cube4Script), typeof(Cube5Script),
            typeof(cube3Menu1Script), typeof(cube4Menu1Script), typeof(cube5Menu1Script), typeof(cube6Script),
            typeof(cube8Script), typeof(Cube9Script), typeof(CubeQuitScript), typeof(cubeOuiExitScript),
            typeof(cubeGoTo5Script), typeof(cubeGoTo6Script), typeof(cubeGoTo7Script), typeof(cubeAboutReturnScript),
            typeof(Choix_Mission_30), typeof(Choix_Mission_40), typeof(Choix_Mission_50), typeof(Choix_Mission_60), typeof(Choix_Mission_70),
            typeof(GoTo_Environnement), typeof(GoTo_Environnement_1), typeof(GoTo_Environnement_2), typeof(GoTo_Environnement_3),
            typeof(GoTo_Environnement_4), typeof(GoTo_Environnement_5),
            typeof(Envie1Script), typeof(Envie2Script), typeof(Envie3Script), typeof(Envie4Script), typeof(Envie5Script),
            typeof(CubeCalibrationUpdateScript), typeof(CubeCalibrateFlightScript), typeof(CubeGouvernailScript), typeof(CubePalonnierScript),
            typeof(CalibValeurScript), typeof(goLoadingScript), typeof(GoSceneLoaderRotationScript),
            typeof(Tloading_mission), typeof(Tloading_description1), typeof(Tloading_description2), typeof(Tloading_environnement),
            typeof(GoAboutScript), typeof(GoCalibration), typeof(GoChoixBaseScript), typeof(GoChoixMissionScript),
            typeof(GoConfirmationExitScript), typeof(GoConfirmationResetMedalsScript), typeof(GoEnvoronnementScript), typeof(GoOptionsScript),
            typeof(GoTutorial5Script), typeof(GoTutorial6Script), typeof(GoTutorial7Script), typeof(GoTirEtoilePlaneScript),
            typeof(FondScript), typeof(FullVersionScript), typeof(cube_achatScript), typeof(ResetAchatScript),
            typeof(TextDebugScript), typeof(TextInfoScript), typeof(TextProduitScript),
            typeof(CubeOptionMusicScript), typeof(CubeOptionBoutonFire), typeof(CheckMusicPlanScript), typeof(CheckBoutonPlanScript),
            typeof(cockpitFireFlareGrandsScript), typeof(cockpitFireFlarePetitsScript),
            typeof(CubeMedailleScript), typeof(MedailleResetScript), typeof(MedailleVueScript),
            typeof(DebriefScript), typeof(DebriefingScript), typeof(CubeDebriefScript), typeof(CubeVoterScript),
            typeof(TraductionTexteMenu), typeof(Quit_Script),
        };

        /// <summary>
        /// One space-separated list split into object names; each becomes an object with no
        /// scripts, carrying only the Renderer and TextMesh that Obj adds.
        /// </summary>
        static readonly string[] MenuTexts =
        (
            "Tabout Taccept Talpha Tatterrissage Tauminimum Tback1 Tback10 Tback11 Tback2 Tback3 Tback4 Tback5 Tback6 Tback7 Tback8 Tback9 " +
            "Tboutonfireflare Tbravo Tcharlie Tcloudy Tconfirmationexit Tconfirmationresetmedals Tdelta Tdescente Tdeveloper Techo Tetalonnage " +
            "Texit Texit2 Text_Mission_Practice_1 Text_Mission_Practice_2 Text_Mission_Practice_3 Text_Mission_Practice_4 Text_Mission_Practice_5 " +
            "Tfire Tfoxtrot Tfullversion Tgolf Thotel Tilsindicateur Tindia Tintro Tjuliet Tkilo Tleurre Tlima Tloading Tmedaillereset Tmike " +
            "Tmissionairair Tmissionairetsol Tmissionairetsol2 Tmissionairsol Tmusic Tmusiconoff Tnext1 Tnext2 Tnight Tnon Tnon2 Tnovember " +
            "Toptions Toscar Toui Toui2 Tpapa Tpiste Tportee3000 Tportee4000 Tpractice Tpuissancemoteur1 Tpuissancemoteur2 Tquebec Tquicktutorial " +
            "Tradar Trate Trecommencer Treset Tromeo Tselecteur Tsierra Tsortie Tstationils Tstorm Tsunny Tsunset Ttango Ttirdemissile " +
            "DebriefResultatMission DebriefCommentaire1 DebriefCommentaire2 BouleHorizonArtificielle HorizonAcc"
        ).Split(' ');

        /// <summary>
        /// Five missions in each of the groups 3x to 7x, 25 in all; Menu makes one medal object per
        /// entry, Medaille31 to Medaille75.
        /// </summary>
        static readonly int[] Missions = { 31, 32, 33, 34, 35, 41, 42, 43, 44, 45, 51, 52, 53, 54, 55, 61, 62, 63, 64, 65, 71, 72, 73, 74, 75 };

        /// <summary>The scripts that a prefab placeholder carries, by the name of the field that holds it.</summary>
        static readonly Dictionary<string, Type[]> PrefabScripts = new Dictionary<string, Type[]>
        {
            ["Sound_Button"] = new[] { typeof(SoundButtonDestroy) },
            ["MyGoIAP"] = new[] { typeof(sdkbox.IAP), typeof(PurchaseHandler) },
            ["weapon_cerveau"] = new[] { typeof(Weapon_Cerveau_Script) },
            ["avion"] = new[] { typeof(RafaleScript) },
            ["bateauRusse1"] = new[] { typeof(BaseNo1Script) },
            ["missile"] = new[] { typeof(MissileScript) },
            ["leurre"] = new[] { typeof(LeurreScript) },
            ["explosionCible"] = new[] { typeof(Explosion1Script) },
            ["explosionMontagne"] = new[] { typeof(ExplosionMissile2Montagne) },
            ["explosion"] = new[] { typeof(Explosion_AvionEnnemi_Script) },
            ["explosion2"] = new[] { typeof(Explosion1VelratroScript) },
        };

        /// <summary>The named children of a prefab placeholder: the waypoints that the scripts look up,
        /// spread over the region, and the terrain checks. The island's mountain block (GroundTestIle7)
        /// stands 1000 east of mission 44's northern ship, at sea level.</summary>
        static readonly Dictionary<string, (string name, Vector3 at, Type script)[]> PrefabChildren = new Dictionary<string, (string, Vector3, Type)[]>
        {
            // Keyed by the field name that asks for the prefab. The four regions share one layout
            // from Region and differ only in child names.
            ["AmeriqueNord_BMP_ARA"] = Region("ARA"),
            ["AmeriqueNord_BMP_DES"] = Region("DES"),
            ["AmeriqueNord_BMP_MON"] = Region("MON"),
            ["AmeriqueNord_BMP_SYR"] = Region("SYR"),
            ["Montagne_ILES1"] = new (string, Vector3, Type)[]
            {
                ("GoILES1Point1", new Vector3(-5000, 0, -5000), null), ("GoILES1Point2", new Vector3(5000, 0, -5000), null),
                ("GoILES1Point3", new Vector3(0, 0, 5000), null), ("bloc_Ile7_Montagne_6", new Vector3(7000, 45, 11000), typeof(GroundTestIle7)),
            },
        };

        /// <summary>
        /// Three waypoints, vers&lt;region&gt;1-3, at the south-west corner, the south-east corner
        /// and the north, plus a GroundTestAmeriqueNord child at the prefab's origin. Region("DES")
        /// puts versDES1 at local (-5000, 0, -5000), the start that AvionEnnemi_Crea uses for
        /// routes 3 and 31.
        /// </summary>
        static (string, Vector3, Type)[] Region(string region) => new (string, Vector3, Type)[]
        {
            ("vers" + region + "1", new Vector3(-5000, 0, -5000), null), ("vers" + region + "2", new Vector3(5000, 0, -5000), null),
            ("vers" + region + "3", new Vector3(0, 0, 5000), null), ("GroundTestAmeriqueNord", Vector3.zero, typeof(GroundTestAmeriqueNord)),
        };

        /// <summary>The flight instruments and buttons: one object each, named after its script, in the cockpit.</summary>
        static readonly Type[] CockpitScripts =
        {
            typeof(AltimetreScript), typeof(CompteurVitesseScript), typeof(BoussoleScript), typeof(BoussoleCylinderScript),
            typeof(HorizonArtificielleScript), typeof(CollimateurGraduationScript), typeof(CollimateurCapGraduationScript),
            typeof(CollimateurHoriz), typeof(Collimateur_LocalPosition), typeof(CollimateurScript),
            typeof(BaseTextScript), typeof(BaseTextDistScript), typeof(EcranRadarScript),
            typeof(EnginePlus), typeof(EnginePlus2), typeof(EngineMoins), typeof(EngineMoins2),
            typeof(SphereGaucheControle), typeof(SphereDroiteControle), typeof(TriangleScript),
            typeof(CubeNoirScript), typeof(CubeNoirAffichage),
            typeof(ContactRadioScript), typeof(GroundTest),
        };

        /// <summary>
        /// Objects that scripts look up by name but that need no script; each becomes a bare child
        /// of the camera.
        /// </summary>
        static readonly string[] CockpitObjects =
        {
            "GoAltimetrePetiteAiguille", "GoAltimetreGrandeAiguille", "GoComptVitesseAiguille", "EngineGauche",
            "TrainAtterrissageVoyants", "Nb_Missile_Text", "CubeSpotGauche", "CubeSpotDroite", "CubeSpotDessus", "CubeSpotDessous",
            "BouleHorizonArtificielle", "GoExplosionOrigine2",
        };

        /// <summary>
        /// Prefabs made for the current scene, keyed by field name, so every public field with the
        /// same name gets the same object. Build replaces it, so nothing is shared between scenes.
        /// </summary>
        static Dictionary<string, GameObject> prefabs;

        public static bool Build(string scene)
        {
            // Reset before any object is made so that Placeholder builds fresh prefabs for this
            // scene.
            prefabs = new Dictionary<string, GameObject>();
            if (scene == "MenuGeneral") Menu();
            else if (scene == "starwars") Starwars();
            else if (Ocean.Contains(scene)) Flight();
            else return false;
            return true;
        }

        static void Menu()
        {
            Camera("Main Camera", typeof(MainCameraMenuScript));
            foreach (string text in MenuTexts) Obj(text);
            foreach (Type script in MenuScripts) Obj(NameOf(script), script);
            // Cube7 is not in MenuScripts; it also carries the click sound script.
            Obj("Cube7", typeof(cube7Script), typeof(SoundButtonClick));
            foreach (int m in Missions) Obj("Medaille" + m, typeof(MedailleScript));
            // MedailleX1 to MedailleX5; then VerrouPlan3 to VerrouPlan5.
            for (int i = 1; i <= 5; i++) Obj("MedailleX" + i, typeof(MedailleEnironnementScript));
            for (int i = 3; i <= 5; i++) Obj("VerrouPlan" + i, typeof(VerrouPlanScript));
        }

        static void Starwars()
        {
            Camera("Main Camera");
            Obj("Cube", typeof(mouseEvenements));
            Obj("Cube001", typeof(Cube001Script));
        }

        /// <summary>The flight scene, the same in the five weathers. Plain coordinates: the four bases
        /// at (+-5000, 27.5, +-5000) with their runway start (at height 90, above the map's ground boxes)
        /// and ILS points, the carrier at (12500, 6.5, 2500).</summary>
        static void Flight()
        {
            Obj("Base1", typeof(Base1));
            Obj("GoMonSoleil");
            Obj("Nuages");
            // The plane carries Script_VelraTro and a Rigidbody; AvionEnnemi_Crea, Base1 and the
            // rest are separate root objects.
            GameObject plane = Obj("VelraTro", typeof(Script_VelraTro));
            plane.AddComponent<Rigidbody>();
            Child(plane, "velratro_miroir_texture2", Vector3.zero, typeof(velratro));
            // Show and the weapon scripts find the cockpit by this name; it sits at the plane's
            // origin.
            GameObject cockpit = Child(plane, "GOCockpit", Vector3.zero);
            GameObject camera = Camera("Main Camera", typeof(TraceRadar_surcamera), typeof(ToucherEcranScript));
            // The camera hangs under the cockpit, so every instrument below it moves with the
            // plane.
            camera.transform.parent = cockpit.transform;
            GameObject pitch = Child(camera, "CollimateurVerti", Vector3.zero);
            // Obj has already run Fill before these two components are added, and the Text is
            // added first so it exists when CollimateurVerti is added.
            pitch.AddComponent<UnityEngine.UI.Text>();
            pitch.AddComponent<CollimateurVerti>();
            foreach (string name in CockpitObjects) Child(camera, name, Vector3.zero);
            // Each instrument gets a child named from its script, e.g. AltimetreScript gives
            // Altimetre.
            foreach (Type script in CockpitScripts) Child(camera, NameOf(script), Vector3.zero, script);
            Child(camera, "AvionFireQuad", Vector3.zero, typeof(AvionFireScript));
            Child(camera, "AvionLeurreQuad", Vector3.zero, typeof(AvionLeurreScript));
            // The reticle: its aim point lies ahead of the cockpit, 3.5 degrees above the nose.
            GameObject collimator = Child(camera, "GoChildCollimTriangle", Vector3.zero, typeof(GoChildCollimTriangleScript));
            // Local positions chain through the parents: the aim point is 100 ahead of the reticle
            // along its z axis.
            Child(collimator, "GoChildCollimPos", new Vector3(0, 0, 100));
            GameObject spot = Child(collimator, "GoChildCollimSpot", new Vector3(0, 0.775f, 0));
            Child(spot, "GoChidChildSpot", Vector3.zero);
            Child(spot, "GoChildChildTriangle", Vector3.zero, typeof(GoChildChildTriangleScript));
            // Radio panel 5 up and 4 ahead of the camera; its text child carries RadioTexteScript.
            GameObject radio = Child(camera, "GoContactRadio", new Vector3(0, 5, 4));
            Child(radio, "TexteRadio", Vector3.zero, typeof(RadioTexteScript));

            // Row i - 1 gives base i: base 1 (-5000, 5000), base 2 (5000, 5000), base 3 (-5000,
            // -5000), base 4 (5000, -5000) in x and z.
            float[,] bases = { { -5000, 5000 }, { 5000, 5000 }, { -5000, -5000 }, { 5000, -5000 } };
            for (int i = 1; i <= 4; i++)
            {
                GameObject b = Obj("GOBaseNo" + i, typeof(BaseNo1Script));
                b.transform.position = new Vector3(bases[i - 1, 0], 27.5f, bases[i - 1, 1]);
                // 27.5 + 62.5 gives the runway start height 90; for base 2, GODecolPiste2 lands at
                // (5000, 90, 4000).
                Child(b, "GODecolPiste" + i, new Vector3(0, 62.5f, -1000));
                // Approach points 4000 and 1000 south of the base. For base 1, they are at (-5000,
                // 327.5, 1000) and (-5000, 37.5, 4000).
                Child(b, "GOPoint1AtterPiste" + i, new Vector3(0, 300, -4000));
                Child(b, "GOPoint2AtterPiste" + i, new Vector3(0, 10, -1000));
                Child(b, "GOPointVorPiste" + i, new Vector3(0, 10, 0));
                // The tower stands 300 east and the runway end 600 east, each with its ground test
                // child at its own origin.
                GameObject tower = Child(b, "TourControl" + i, new Vector3(300, 0, 0));
                Child(tower, "GroundTestTourControl" + i, Vector3.zero, typeof(GroundTestTourControl));
                GameObject end = Child(b, "BoutDePiste" + i, new Vector3(600, 0, 0));
                Child(end, "GroundTestBoutDePiste" + i, Vector3.zero, typeof(GroundTestBoutDePiste));
                Child(b, "GoPiste" + i, Vector3.zero, typeof(GoPiste1Script));
                Child(b, "BaseSocle" + i, Vector3.zero, typeof(BaseSocleScript));
            }
            GameObject carrier = Obj("GOEssex1", typeof(Essex1Script));
            carrier.transform.position = new Vector3(12500, 6.5f, 2500);
            // Carrier points are local too: GOpoint1Apontage lands at (12500, 306.5, -1500).
            Child(carrier, "CablesEssex1", new Vector3(0, 14, -100), typeof(CablesEssex1));
            Child(carrier, "EclairageEssex1", new Vector3(0, 20, 0), typeof(EclairageEssex1Script));
            Child(carrier, "GOPositionDecol1", new Vector3(0, 20, 100));
            Child(carrier, "GOpoint1Apontage", new Vector3(0, 300, -4000));
            Child(carrier, "GOpoint2Apontage", new Vector3(0, 20, -100));
            Child(carrier, "GOpointVorPorteAvion", new Vector3(0, 20, 0));
            // Fill gives its avion field the "avion" prefab, which carries RafaleScript.
            Obj("AvionEnnemi_Crea", typeof(AvionEnnemi_Crea));
            // Placed 200000 south of the map's origin.
            Obj("Afrique", typeof(GroundTestAfrique)).transform.position = new Vector3(0, 0, -200000);
        }

        static GameObject Child(GameObject parent, string name, Vector3 localPosition, params Type[] scripts)
        {
            // Obj runs Fill before the parent is set, so scripts on the child have their fields
            // filled while it is still a root object.
            GameObject g = Obj(name, scripts);
            g.transform.parent = parent.transform;
            g.transform.localPosition = localPosition;
            return g;
        }

        /// <summary>cube1Script gives Cube1, CubeIntroScript CubeIntro, GoTo_Environnement_1 itself.</summary>
        public static string NameOf(Type script)
        {
            // Strips a trailing "Script" (6 letters), then uppercases the first letter:
            // cockpitFireFlareGrandsScript gives CockpitFireFlareGrands.
            string n = script.Name.EndsWith("Script") ? script.Name.Substring(0, script.Name.Length - 6) : script.Name;
            return char.ToUpperInvariant(n[0]) + n.Substring(1);
        }

        static GameObject Camera(string name, params Type[] scripts)
        {
            GameObject g = Obj(name, scripts);
            // Tagged MainCamera, with a Camera component added after Obj has filled the scripts'
            // fields.
            g.tag = "MainCamera";
            g.AddComponent<UnityEngine.Camera>();
            return g;
        }

        public static GameObject Obj(string name, params Type[] scripts)
        {
            var g = new GameObject(name);
            // Every object gets a Renderer and a TextMesh, so scripts that read them find one, and
            // Show reads text from any object.
            g.AddComponent<Renderer>();
            g.AddComponent<TextMesh>();
            foreach (Type s in scripts) g.AddComponent(s);
            // Runs after all scripts are added, so the fields of every script are filled.
            Fill(g);
            return g;
        }

        static void Fill(GameObject g)
        {
            // Only public instance fields that are still null are set: value-type fields, statics
            // and fields a script already set are left alone.
            foreach (var c in g.GetComponents<MonoBehaviour>())
                foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                    if (f.GetValue(c) == null) f.SetValue(c, Placeholder(f.Name, f.FieldType));
        }

        static object Placeholder(string name, Type type)
        {
            // A new Material or Texture on each request, named after the field and not cached.
            if (type == typeof(Material)) return new Material { name = name };
            if (type == typeof(Texture)) return new Texture { name = name };
            // Every other type shares one prefab per field name within the current scene.
            if (!prefabs.TryGetValue(name, out GameObject p))
            {
                p = new GameObject(name);
                // The components are fixed by the first request for a name; a later field with the
                // same name but another type receives whatever that prefab carries.
                if (type == typeof(AudioSource)) p.AddComponent<AudioSource>();
                if (PrefabScripts.TryGetValue(name, out Type[] scripts))
                    foreach (Type s in scripts) p.AddComponent(s);
                // Any field whose name starts with Sound_Radio gets a prefab carrying
                // GoRadioScript.
                if (name.StartsWith("Sound_Radio")) p.AddComponent<GoRadioScript>();
                if (PrefabChildren.TryGetValue(name, out var children))
                    foreach (var c in children) Child(p, c.name, c.at, c.script == null ? new Type[0] : new[] { c.script });
                // Cached before Fill, so a field of the same name on the prefab's own scripts
                // resolves to this prefab instead of building another one without end.
                prefabs[name] = p;
                Fill(p);
                Engine.MakeAsset(p);
            }
            // The value matches the field type: the object itself, its transform, or its component
            // of that type.
            if (type == typeof(GameObject)) return p;
            if (type == typeof(Transform)) return p.transform;
            return p.GetComponent(type);
        }
    }
}
