/*
 * Runs the in-game scripts through the test engine and checks several things: which level is live,
 * pause and the car engine, the intro's timed panels, tour and hints, photo mode and capture,
 * capture and attack flags, and earnings. Most tests build a script, advance frames or seconds,
 * then compare which named objects are active. PauseScene and Intro wire several components to
 * shared objects before the first frame. Tests that read the static capture or attack flags set
 * them first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class InGameTests : GameTest
{
    [Fact]
    public void LevelInPlay_ShowsOnlyTheSavedLevel()
    {
        // The saved number is used as a zero-based index. Saving 2 leaves only levels[2], the
        // third of twenty, active.
        PlayerPrefs.SetInt("Levelnumber", 2);
        var inGame = Script<Ingamelevel>();
        // The levels are replaced before the first frame, so the script's start works on these
        // twenty test objects.
        inGame.levels = Levels();
        Frame();
        Assert.Equal(new[] { 2 }, Enumerable.Range(0, 20).Where(i => inGame.levels[i].activeSelf));
    }

    static (Ingamelevel, PauseScreen, RCC_CarControllerV3) PauseScene()
    {
        var car = new GameObject("Car").AddComponent<RCC_CarControllerV3>();
        var inGame = new GameObject("Ingamelevel").AddComponent<Ingamelevel>();
        inGame.playerCar = car.gameObject;
        Engine.Fill(inGame);
        // The pause screen is hidden first, so the later check sees GamePause turn it on.
        inGame.gamePauseScreen.SetActive(false);
        var pause = new GameObject("PauseScreen").AddComponent<PauseScreen>();
        pause.playerCar = car.gameObject;
        // Both scripts share one pause screen and one car, so a pause from Ingamelevel and a
        // resume from PauseScreen act on the same objects.
        pause.gamePauseScreen = inGame.gamePauseScreen;
        return (inGame, pause, car);
    }

    [Fact]
    public void Pause_StopsTheEngineAndResumeStartsItAgain()
    {
        var (inGame, pause, car) = PauseScene();
        inGame.GamePause();
        AssertShown(pause, "gamePauseScreen");
        Assert.False(car.engineRunning);
        pause.ResumeGame();
        AssertShown(pause, "", "gamePauseScreen");
        Assert.True(car.engineRunning);
    }

    [Fact]
    public void Pause_WithTheCarInactive_LeavesTheEngine()
    {
        var (inGame, pause, car) = PauseScene();
        // With the car object inactive, neither pause nor resume is expected to touch
        // engineRunning, which stays true.
        car.gameObject.SetActive(false);
        inGame.GamePause();
        Assert.True(car.engineRunning);
        pause.ResumeGame();
        Assert.True(car.engineRunning);
    }

    // Scene1's intro on the given level, its panels, tour cameras and hints hidden as the scene starts.
    static ActivateCameraLevels Intro(int level)
    {
        // Intro takes one-based levels and saves level − 1, so Intro(1) saves 0 and picks
        // levels[0].
        PlayerPrefs.SetInt("Levelnumber", level - 1);
        var inGame = new GameObject("Ingamelevel").AddComponent<Ingamelevel>();
        inGame.levels = Levels();
        var intro = new GameObject("ActivateCameraLevels").AddComponent<ActivateCameraLevels>();
        // Reflection fills level1 to level20 with the same objects Ingamelevel holds, so both
        // scripts see one set of levels.
        for (var n = 1; n <= 20; n++)
            typeof(ActivateCameraLevels).GetField("level" + n).SetValue(intro, inGame.levels[n - 1]);
        Engine.Fill(inGame);
        Engine.Fill(intro);
        var hidden = new[] { "noteUseInstruction", "CameraLevelCanvas", "CameraConversation", "ChangeControlConversation", "InfoBtnConversation" };
        // The five hints, plus cameralevelN and levelNCanvas for N from 1 to 20, all start
        // inactive, so any that show up were turned on by the intro.
        foreach (var name in hidden.Concat(Enumerable.Range(1, 20).SelectMany(n => new[] { "cameralevel" + n, "level" + n + "Canvas" })))
            Field<GameObject>(intro, name).SetActive(false);
        return intro;
    }

    [Fact]
    public void LevelIntro_PanelThenTourThenTheCarWithHints()
    {
        var intro = Intro(1);
        Frame();
        Frame();
        AssertShown(intro, "noteUseInstruction level1Canvas", "CameraLevelCanvas");
        Engine.Run(4.4f);
        AssertShown(intro, "noteUseInstruction level1Canvas", "CameraLevelCanvas");
        // The 4.4 s and 4.6 s checks bracket the switch. By 4.6 s the panel is gone and the tour
        // camera shows instead of the car view.
        Engine.Run(0.2f);
        AssertShown(intro, "CameraLevelCanvas cameralevel1", "noteUseInstruction level1Canvas RCCCarCamera RCCarCanvas");
        // At 17.6 s the car camera returns with the first hint. Each later hint replaces the
        // previous one after 4 s, and all are hidden by 29.6 s.
        Engine.Run(13);
        AssertShown(intro, "RCCCarCamera RCCarCanvas CameraConversation", "CameraLevelCanvas cameralevel1");
        Engine.Run(4);
        AssertShown(intro, "ChangeControlConversation", "CameraConversation");
        Engine.Run(4);
        AssertShown(intro, "InfoBtnConversation", "ChangeControlConversation");
        Engine.Run(4);
        AssertShown(intro, "", "InfoBtnConversation");
    }

    [Fact]
    public void LevelIntro_OnOtherLevels_ShowsNoControlHint()
    {
        var intro = Intro(2);
        Engine.Run(5);
        AssertShown(intro, "cameralevel2");
        Engine.Run(13);
        AssertShown(intro, "CameraConversation", "cameralevel2");
        // At 23 s neither hint is shown, so on level 2 no control hint follows the camera hint.
        Engine.Run(5);
        AssertShown(intro, "", "CameraConversation ChangeControlConversation");
    }

    [Fact]
    public void InfoAndClose_GiveTheCarCanvasBackOnlyOnceTheTourHasBegun()
    {
        var intro = Intro(1);
        Frame();
        Frame();
        // RCCarCanvas is hidden by hand, so the test can see whether closeButton turns it back on.
        intro.RCCarCanvas.SetActive(false);
        intro.closeButton();
        AssertShown(intro, "", "level1Canvas RCCarCanvas");
        // Before this point, close hid level1Canvas but left RCCarCanvas off. After 18 s the tour
        // has begun, so Info swaps to level1Canvas and close then restores RCCarCanvas.
        Engine.Run(18);
        intro.InfoButton();
        AssertShown(intro, "level1Canvas", "RCCarCanvas");
        intro.closeButton();
        AssertShown(intro, "RCCarCanvas", "level1Canvas");
    }

    [Fact]
    public void PhotoMode_SwitchesViewsAndTheSliderZooms()
    {
        var canvas = Script<CarCanvas>();
        canvas.sliderZoom.minValue = 20;
        canvas.sliderZoom.maxValue = 60;
        canvas.camera1.fieldOfView = 30;
        foreach (var name in new[] { "CameraRollCanvas", "CameraRollControl", "RigidBodyFPSControlCamera" })
            Field<GameObject>(canvas, name).SetActive(false);
        Frame();
        // After the first frame, the field of view and the slider both sit at 60, the slider's
        // maxValue, not the camera's starting 30.
        Assert.Equal(60, canvas.camera1.fieldOfView);
        Assert.Equal(60, canvas.sliderZoom.value);
        canvas.CameraButton();
        AssertShown(canvas, "CameraRollCanvas CameraRollControl RigidBodyFPSControlCamera", "carCanvas carCamera");
        // 10 lies below minValue, so the slider clamps it to 20, and the next frame copies 20 into
        // fieldOfView.
        canvas.sliderZoom.value = 10;
        Frame();
        Assert.Equal(20, canvas.camera1.fieldOfView);
        canvas.CarDriveStart();
        AssertShown(canvas, "carCanvas carCamera", "CameraRollCanvas CameraRollControl RigidBodyFPSControlCamera");
        canvas.CarDriveStart2();
        AssertShown(canvas, "", "FPSCamera");
    }

    [Fact]
    public void Capture_FlashesThenFiresABulletThatIsRemovedLater()
    {
        var canvas = Script<CarCanvas>();
        // BulletDestruction goes on the prefab so every clone carries it.
        canvas.BulletPrefab.gameObject.AddComponent<BulletDestruction>();
        canvas.barrelEnd.position = new Vector3(1, 2, 3);
        canvas.barrelEnd.rotation = Quaternion.LookRotation(new Vector3(1, 0, 0), Vector3.up);
        canvas.CameraCaptureEffect.SetActive(false);
        canvas.cameraSound.SetActive(false);
        canvas.CaptureImage();
        AssertShown(canvas, "CameraCaptureEffect cameraSound");
        // No bullet exists at 0.4 s. By 0.6 s one does, and the flash and sound are off again.
        Engine.Run(0.4f);
        Assert.Null(GameObject.Find("BulletPrefab(Clone)"));
        Engine.Run(0.2f);
        AssertShown(canvas, "", "CameraCaptureEffect cameraSound");
        var bullet = GameObject.Find("BulletPrefab(Clone)").GetComponent<Rigidbody>();
        AssertNear(new Vector3(1, 2, 3), bullet.transform.position);
        // A velocity of (2, 0, 0) means the bullet leaves along the barrel's +x facing at speed 2.
        AssertNear(new Vector3(2, 0, 0), bullet.velocity);
        // The bullet still exists 1.9 s after capture and is gone by 2.1 s.
        Engine.Run(1.3f);
        Assert.NotNull(GameObject.Find("BulletPrefab(Clone)"));
        Engine.Run(0.2f);
        Assert.Null(GameObject.Find("BulletPrefab(Clone)"));
    }

    [Fact]
    public void AnimalCaught_EachLevelsCheckSetsItsFlagOnlyForABullet()
    {
        var bullet = Tagged("bullet");
        var rock = Tagged("rock");
        for (var n = 1; n <= 20; n++)
        {
            // Each level has its own AnimalCheckLevelN class with its own static captureTrigger,
            // found here by name.
            var check = typeof(Level).Assembly.GetType("AnimalCheckLevel" + n);
            var captured = check.GetField("captureTrigger");
            // The static flag is reset before each level, so a true left from elsewhere cannot
            // pass the first check.
            captured.SetValue(null, false);
            var animal = new GameObject("Animal" + n);
            typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(check).Invoke(animal, null);
            // A rock-tagged collider must leave the flag false, and only the bullet-tagged one
            // sets it. check.Name tells which level failed.
            animal.SendMessage("OnTriggerEnter", rock);
            Assert.False((bool)captured.GetValue(null), check.Name);
            animal.SendMessage("OnTriggerEnter", bullet);
            Assert.True((bool)captured.GetValue(null), check.Name);
        }
    }

    static void SetAttackFlags() =>
        BearAttacktocar.ischecked = LionAttacktocar.ischecked = ElephantAttacktocar.ischecked = WolfAttacktocar.ischecked = true;

    static bool[] AttackFlags() =>
        new[] { BearAttacktocar.ischecked, LionAttacktocar.ischecked, ElephantAttacktocar.ischecked, WolfAttacktocar.ischecked };

    [Fact]
    public void MissionComplete_Pays250AndClearsTheAttackFlags()
    {
        SetAttackFlags();
        PlayerPrefs.SetInt("TotalEarning", 10);
        Script<GameComplete>();
        Frame();
        // The saved 10 plus 250 paid gives 260. new bool[4] means all four attack flags are false
        // again.
        Assert.Equal(260, PlayerPrefs.GetInt("TotalEarning"));
        Assert.Equal(new bool[4], AttackFlags());
    }

    [Fact]
    public void MissionFailed_ClearsTheAttackFlagsAndPaysNothing()
    {
        SetAttackFlags();
        PlayerPrefs.SetInt("TotalEarning", 10);
        Script<GameFailed>();
        Frame();
        Assert.Equal(10, PlayerPrefs.GetInt("TotalEarning"));
        Assert.Equal(new bool[4], AttackFlags());
    }

    [Fact]
    public void CaptureReset_ClearsTheFirstActiveLevelsFlagOnlyWhileGameOverIsShown()
    {
        AnimalCheckLevel2.captureTrigger = AnimalCheckLevel3.captureTrigger = true;
        var reset = Script<MissionCompeleteCanvasOff>();
        // With level1 hidden, level2 is the first active level, so only its flag is cleared and
        // level3's stays true.
        reset.level1.SetActive(false);
        Frame();
        Assert.False(AnimalCheckLevel2.captureTrigger);
        Assert.True(AnimalCheckLevel3.captureTrigger);
        AnimalCheckLevel2.captureTrigger = true;
        var closed = Script<MissionCompeleteCanvasOff>();
        closed.level1.SetActive(false);
        // With gameOverScreenClosed also inactive, level2's flag is left true.
        closed.gameOverScreenClosed.SetActive(false);
        Frame();
        Assert.True(AnimalCheckLevel2.captureTrigger);
    }
}
