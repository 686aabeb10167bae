/*
 * Checks the menu side: splash timing, the fade overlay, the sound panel, scene buttons, outside
 * links, quit and the rewarded video. AssertLoads checks each scene button with a Fade object in
 * the scene. A separate test shows the same presses throw without one. Ad tests set Advertisement
 * state first, then read the printed output and TotalEarning.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void Splash_KeepsTheScreenAwakeAndLoadsTheMenuAfterOneSecond()
    {
        Engine.scenesInBuild = new[] { "Splash", "Menu" };
        SceneManager.LoadScene("Splash");
        // The timeout is set to 0 first, so the later check sees SplashManager change it.
        Screen.sleepTimeout = 0;
        Script<SplashManager>();
        // The Menu load falls between 0.9 s and 1.1 s.
        Engine.Run(0.9f);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
        Assert.Equal("Splash", SceneManager.GetActiveScene().name);
        Engine.Run(0.2f);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void Fade_FallsFromOpaqueThenRisesBackAfterBeginfade()
    {
        var fade = Script<fadeing>();
        // Alpha starts at 1 and falls 0.8 per second. After 0.5 s it is 1 − 0.8 × 0.5 = 0.6, and
        // it stops at 0.
        Engine.Step(0.5f);
        Assert.Equal(0.6f, GUI.color.a, 3);
        Engine.Run(1);
        Assert.Equal(0f, GUI.color.a);
        // beginfade(1) returns 0.8, the same rate, now rising: 0 + 0.8 × 0.5 = 0.4. It stops at 1.
        Assert.Equal(0.8f, fade.beginfade(1));
        Engine.Step(0.5f);
        Assert.Equal(0.4f, GUI.color.a, 3);
        Engine.Run(1);
        Assert.Equal(1f, GUI.color.a);
    }

    [Fact]
    public void SoundSettings_OpenAndClose()
    {
        var menu = Script<MainMenu>();
        menu.soundScreen.SetActive(false);
        menu.Setting_Button();
        AssertShown(menu, "soundScreen");
        menu.BackfromSound();
        AssertShown(menu, "", "soundScreen");
    }

    // Starts in Scene1 with its Fade object, presses the button, and checks that the scene is loaded
    // afresh the given seconds later, not before.
    static void AssertLoads<T>(Action<T> press, string scene, float seconds) where T : MonoBehaviour
    {
        Engine.scenesInBuild = new[] { "Menu", "EpisodeSelection", "GarageSelection", "Scene1" };
        SceneManager.LoadScene("Scene1");
        // The Fade object is made in Scene1, so loading a scene removes it, and its absence at the
        // end shows a load happened.
        new GameObject("Fade").AddComponent<fadeing>();
        press(Script<T>());
        // With 0 seconds the load must already have happened, with no waiting check.
        if (seconds > 0)
        {
            Engine.Run(seconds - 0.1f);
            Assert.NotNull(GameObject.Find("Fade"));
            Engine.Run(0.2f);
        }
        Assert.Null(GameObject.Find("Fade"));
        Assert.Equal(scene, SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void SceneButtons_LoadTheirScenes()
    {
        AssertLoads<MainMenu>(menu => menu.Play(), "EpisodeSelection", 3);
        AssertLoads<GameComplete>(complete => complete.Mission(), "EpisodeSelection", 3);
        AssertLoads<GameFailed>(failed => failed.Mission(), "EpisodeSelection", 3);
        // GarageSelection loads at once, while every other press here waits 3 s.
        AssertLoads<MainMenu>(menu => menu.GarageSelection(), "GarageSelection", 0);
        AssertLoads<MainMenu>(menu => menu.BacktoMainMenu(), "Menu", 3);
        AssertLoads<GameComplete>(complete => complete.BacktoMainMenu(), "Menu", 3);
        AssertLoads<GameFailed>(failed => failed.BacktoMainMenu(), "Menu", 3);
        AssertLoads<PauseScreen>(pause => pause.BacktoMainMenu(), "Menu", 3);
        AssertLoads<Level>(level => level.BacktoGarageSelection(), "GarageSelection", 3);
        AssertLoads<PauseScreen>(pause => pause.RestartGame(), "Scene1", 3);
    }

    [Fact]
    public void SceneButtons_WithNoFadeObject_ThrowAndLoadNothing()
    {
        Engine.scenesInBuild = new[] { "Menu", "EpisodeSelection", "GarageSelection", "Scene1" };
        SceneManager.LoadScene("Scene1");
        var menu = Script<MainMenu>();
        var complete = Script<GameComplete>();
        var failed = Script<GameFailed>();
        var pause = Script<PauseScreen>();
        var level = Script<Level>();
        Action[] presses =
        {
            menu.Play, menu.BacktoMainMenu, complete.Mission, complete.BacktoMainMenu, failed.Mission,
            failed.BacktoMainMenu, pause.RestartGame, pause.BacktoMainMenu, level.BacktoGarageSelection,
            () => level.level_start(1),
        };
        foreach (var press in presses)
            Assert.Throws<NullReferenceException>(press);
        // MainMenu still exists five seconds on, so none of the throwing presses loaded a scene.
        Engine.Run(5);
        Assert.NotNull(GameObject.Find("MainMenu"));
    }

    [Fact]
    public void Links_OpenTheirUrls()
    {
        var menu = Script<MainMenu>();
        var complete = Script<GameComplete>();
        var failed = Script<GameFailed>();
        var printed = Printed(() =>
        {
            menu.More_Games_Button();
            menu.LikeUs();
            menu.GameAnimalLink();
            complete.More_Games_Button();
            complete.LikeUs();
            failed.More_Games_Button();
            failed.LikeUs();
        });
        var studio = "OpenURL https://studio.example/";
        // The seven calls must print seven lines in this order. menu.LikeUs and all four
        // GameComplete and GameFailed links share one address.
        Assert.Equal(new[]
        {
            "OpenURL https://play.google.com/store/apps/developer?id=ExampleStudio", studio,
            "OpenURL https://play.google.com/store/apps/details?id=com.example.othergame",
            studio, studio, studio, studio,
        }, printed.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void Quit_QuitsTheApplication()
    {
        var quit = false;
        Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        Script<MainMenu>().Game_Quit();
        // The handler is removed before asserting, so it does not outlive this test.
        Application.quitting -= onQuit;
        Assert.True(quit);
    }

    [Fact]
    public void RewardedVideo_WhenReady_ShowsTheAdAndPays50()
    {
        var menu = Script<MainMenu>();
        Advertisement.isInitialized = true;
        PlayerPrefs.SetInt("TotalEarning", 10);
        // A finished view adds 50 to the saved 10, giving 60.
        Assert.Equal("Ad shown: rewardedVideo", Printed(menu.WatchVideoBtn).Trim());
        Assert.Equal(60, PlayerPrefs.GetInt("TotalEarning"));
    }

    [Fact]
    public void RewardedVideo_WhenSkipped_ShowsTheAdAndPaysNothing()
    {
        var menu = Script<MainMenu>();
        Advertisement.isInitialized = true;
        // A skipped view still shows the ad. No TotalEarning is saved here, so GetInt's default of
        // 0 must stay.
        Advertisement.viewerResult = ShowResult.Skipped;
        Assert.Equal("Ad shown: rewardedVideo", Printed(menu.WatchVideoBtn).Trim());
        Assert.Equal(0, PlayerPrefs.GetInt("TotalEarning"));
    }

    [Fact]
    public void RewardedVideo_WhenNotReady_DoesNothing()
    {
        var menu = Script<MainMenu>();
        // When not initialized, nothing is printed and nothing is paid.
        Advertisement.isInitialized = false;
        Assert.Equal("", Printed(menu.WatchVideoBtn));
        Assert.Equal(0, PlayerPrefs.GetInt("TotalEarning"));
    }
}
