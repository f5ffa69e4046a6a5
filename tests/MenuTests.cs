/*
 * Tests the menus and the settings they save. Each test starts a scene with Fresh, clicks named
 * cubes through Steps, and checks the screen number InroductionScript.EcranAffiche, fields set on
 * Script_VelraTro, object positions and PlayerPrefs values. Tests that call NextRun check what
 * must come back in a later run, and Fresh's lang argument gives the locale the menu texts must
 * follow.
 */
using System.Linq;
using Player;
using UnityEngine;
using Xunit;
using static Play;

public class MenuTests
{
    [Fact]
    public void IntroShowsTheMainMenuAfter200FramesOrOnEnter()
    {
        Fresh();
        // The intro stays on screen 1 for 199 frames and shows the menu on the 200th. A click on
        // CubeIntro after one frame does the same.
        Steps("frames:199");
        Assert.Equal(1, InroductionScript.EcranAffiche);
        Steps("frames:1");
        Assert.Equal(2, InroductionScript.EcranAffiche);

        Fresh();
        Steps("frames:1", "click:CubeIntro");
        Assert.Equal(2, InroductionScript.EcranAffiche);
    }

    [Fact]
    public void CampaignThenMissionButtonGivesTheMission()
    {
        Fresh();
        Steps("click:CubeIntro", "click:Cube2");
        Assert.Equal(40, InroductionScript.EcranAffiche);
        // The precision argument rounds to two decimals, so 5.25 must match to the hundredth.
        Assert.Equal(5.25f, Obj("Choix_Mission_40").transform.position.y, 2);
        // The mission buttons of campaign screen 40 give mission 43 and screen 4. Cube5 with
        // button 5 gives base 5 and mission 75.
        Steps("click:GoTo_Environnement_3");
        Assert.Equal(43, Script_VelraTro.mission);
        Assert.Equal(4, InroductionScript.EcranAffiche);

        Steps("click:Cube5", "click:GoTo_Environnement_5");
        Assert.Equal(5, Script_VelraTro.BaseDeDepart);
        Assert.Equal(75, Script_VelraTro.mission);
    }

    [Fact]
    public void Campaigns4And5StayLockedUnlessTheClientIsGood()
    {
        Fresh();
        // After ResetAchat the lock plate sits at z -10, and Cube4 leaves the menu on screen 2.
        Steps("click:CubeIntro", "click:ResetAchat", "frames:1");
        Assert.Equal(-10f, Obj("VerrouPlan4").transform.localPosition.z);
        Steps("click:Cube4");
        Assert.Equal(2, InroductionScript.EcranAffiche);
        // The good-client field is set directly. The lock moves to z 10 and Cube4 opens screen 60.
        Script_VelraTro.goodClient = "ok";
        Steps("frames:1");
        Assert.Equal(10f, Obj("VerrouPlan4").transform.localPosition.z);
        Steps("click:Cube4");
        Assert.Equal(60, InroductionScript.EcranAffiche);
    }

    [Fact]
    public void WeatherButtonsSetEnvironmentAndLighting()
    {
        Fresh();
        Steps("click:Envie1");
        Assert.Equal(1, Script_VelraTro.environnement);
        Assert.False(Script_VelraTro.eclairage);
        Steps("click:Envie4");
        Assert.Equal(4, Script_VelraTro.environnement);
        Assert.True(Script_VelraTro.eclairage);
        // Envie1 gives environment 1 without lighting, Envie4 environment 4 with it; both lead to
        // screen 9.
        Assert.Equal(9, InroductionScript.EcranAffiche);
    }

    [Fact]
    public void CalibrationAveragesClampedTiltAndSavesIt()
    {
        Fresh();
        Steps("tilt:0,0,-0.8", "frames:12", "click:CubeCalibrationUpdate");
        // Acc keeps the averaged z tilt, -0.8, while calibration holds a value derived from it,
        // 0.03 here. A tilt of -0.2 gives 0.1.
        Assert.Equal(0.03f, Script_VelraTro.calibration, 3);
        Assert.Equal(-0.8f, PlayerPrefs.GetFloat("Acc"), 3);
        Steps("tilt:0,0,-0.2", "frames:12", "click:CubeCalibrationUpdate");
        Assert.Equal(0.1f, Script_VelraTro.calibration, 3);

        // CubeGouvernail selects control mode 2 and CubePalonnier mode 1.
        Steps("click:CubeGouvernail");
        Assert.Equal(2f, Script_VelraTro.MouvementControl);
        Steps("click:CubePalonnier");
        Assert.Equal(1f, Script_VelraTro.MouvementControl);

        NextRun();
        Steps("frames:1");
        // In the later run the calibration comes back as 0.1 from what was saved.
        Assert.Equal(0.1f, Script_VelraTro.calibration, 3);
    }

    [Fact]
    public void StartFillsTheLoadingTextsAndLoadsTheWeathersScene()
    {
        Fresh();
        // Weather 2 loads the OceanCoucheSoleil scene and fills the loading texts for mission
        // "First flight" and "Sunset".
        Steps("click:CubeIntro", "click:Cube1", "click:GoTo_Environnement_1", "click:Envie2", "click:CubeCalibrateFlight");
        Assert.Equal("OceanCoucheSoleil", Game.Scene);
        Assert.Equal("First flight", Tloading_mission.loading_mission.text);
        Assert.Equal("Sunset", Tloading_environnement.loading_environnement.text);
        Assert.NotEqual("", Tloading_description1.loading_description1.text);
    }

    [Fact]
    public void TutorialPagesAndAbout()
    {
        Fresh();
        Steps("click:CubeIntro", "click:CubeGoTo5", "frames:1");
        Assert.Equal(4.9f, Obj("GoTutorial5").transform.position.y, 2);
        Steps("click:CubeGoTo6");
        Assert.Equal(6, InroductionScript.EcranAffiche);
        Steps("click:CubeGoTo7");
        Assert.Equal(7, InroductionScript.EcranAffiche);
        Steps("click:Cube8");
        Assert.Equal(12, InroductionScript.EcranAffiche);
        Steps("click:CubeAboutReturn");
        Assert.Equal(2, InroductionScript.EcranAffiche);
    }

    [Fact]
    public void OptionsMusicButtonsAndMedalReset()
    {
        Fresh();
        Steps("click:CubeIntro", "click:Cube9", "frames:1");
        Assert.Equal(80, InroductionScript.EcranAffiche);
        Assert.NotNull(Obj("SoundMusique"));
        // The music option saves -1 under "musique" and removes the music object.
        Steps("click:CubeOptionMusic", "frames:1");
        Assert.Equal(-1, PlayerPrefs.GetInt("musique"));
        Assert.Null(Obj("SoundMusique"));

        Steps("click:CubeOptionBoutonFire", "frames:1");
        Assert.Equal(1, PlayerPrefs.GetInt("bouton"));
        // The fire button option saves 1 under "bouton" and moves the large flare button to z -2.
        Assert.Equal(-2f, Obj("CockpitFireFlareGrands").transform.localPosition.z);

        // Medal keys are set directly so the reset has something to clear. It writes 0 to both and
        // returns to screen 80.
        PlayerPrefs.SetInt("L41", 1);
        PlayerPrefs.SetInt("L413", 1);
        Steps("click:CubeMedaille");
        Assert.Equal(90, InroductionScript.EcranAffiche);
        Steps("click:MedailleReset");
        Assert.Equal(0, PlayerPrefs.GetInt("L41"));
        Assert.Equal(0, PlayerPrefs.GetInt("L413"));
        Assert.Equal(80, InroductionScript.EcranAffiche);
    }

    [Fact]
    public void MedalsSavedInAnEarlierRunAreShown()
    {
        Fresh();
        Steps("frames:1");
        PlayerPrefs.SetInt("L42", 1);
        PlayerPrefs.SetInt("L423", 1);
        // Save writes the prefs file that the later run reads from.
        PlayerPrefs.Save();

        NextRun();
        Steps("frames:1", "click:CubeIntro", "click:Cube2", "click:GoTo_Environnement_2", "frames:1");
        // L42 shows medal 42 but not 41. L423, whose last digit is 3, shows MedailleX3 but not X2.
        Assert.Equal(-10f, Obj("Medaille42").transform.localPosition.z);
        Assert.Equal(10f, Obj("Medaille41").transform.localPosition.z);
        Assert.Equal(-10f, Obj("MedailleX3").transform.localPosition.z);
        Assert.Equal(10f, Obj("MedailleX2").transform.localPosition.z);
    }

    [Theory]
    [InlineData("fr_FR.UTF-8", "Entrer")]
    [InlineData("de_DE.UTF-8", "eingeben")]
    [InlineData("xx_YY.UTF-8", "Enter")]
    public void MenuTextsComeInTheMachinesLanguage(string lang, string intro)
    {
        Fresh(lang: lang);
        Steps("frames:1");
        Assert.Equal(intro, Text("Tintro"));
    }

    [Fact]
    public void QuitAsksThenEndsThePlayer()
    {
        Fresh();
        Steps("click:CubeIntro", "click:CubeQuit", "frames:1");
        Assert.Equal(13, InroductionScript.EcranAffiche);
        Assert.Equal(4.9f, Obj("GoConfirmationExit").transform.position.y, 2);
        Assert.False(Engine.QuitRequested);
        // Only the confirmation click sets QuitRequested, through Application.Quit.
        Steps("click:CubeOuiExit");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void StarwarsHoverAndClickRecolourThenReload()
    {
        Fresh("starwars");
        Steps("frames:1");
        var cube = Obj("Cube");
        // LoadLevel only records the name. Until the click step below, the scene and its Cube are
        // still the same objects, recoloured green on click and white by Cube001.
        Engine.Click(cube);
        Assert.Equal("starwars", Engine.LevelToLoad);
        Assert.Equal(Color.green.g, cube.GetComponent<Renderer>().material.color.g);
        Steps("click:Cube001");
        Assert.Equal(Color.white.b, cube.GetComponent<Renderer>().material.color.b);
        Steps("click:Cube");
        Assert.Equal("starwars", Game.Scene);
        // The reload must give a new Cube object, not the old one.
        Assert.NotSame(cube, Obj("Cube"));
    }
}
