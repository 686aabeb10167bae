// The start: does the engine's part for the game's scripts. Unity would make each scene's objects from
// its scene file; here they are made in code when the scene loads. Then the frames run, and a player
// goes once through the game, pressing the same handlers that the buttons call.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

// Play and the frame loop below read menu, levelSelect, carCanvas and animal, so they live outside
// the sceneLoaded handler; each is set only when its scene loads.
MainMenu menu = null;
Level levelSelect = null;
CarCanvas carCanvas = null;
GameObject animal = null;
var quit = false;
Application.quitting += () => quit = true;
// LoadScene by name looks up the name's index in this list; a name left out only prints an error,
// and no scene loads.
Engine.scenesInBuild = new[] { "Splash", "Menu", "EpisodeSelection", "GarageSelection", "Scene1" };
Advertisement.Initialize("game");

SceneManager.sceneLoaded += scene =>
{
    Console.WriteLine("Scene: " + scene.name);
    // Fade is made before the scene's other objects, so its Start and Update run ahead of theirs
    // in each frame.
    if (scene.name is "Menu" or "EpisodeSelection" or "Scene1")
        new GameObject("Fade").AddComponent<fadeing>();
    switch (scene.name)
    {
        case "Splash":
            new GameObject("SplashManager").AddComponent<SplashManager>();
            break;
        case "Menu":
            menu = Script<MainMenu>();
            menu.soundScreen.SetActive(false);
            break;
        case "EpisodeSelection":
            levelSelect = Script<Level>();
            // Hides pages 2 to 20 through the public fields Level2 to Level20, so only page 1 is
            // shown.
            for (var page = 2; page <= 20; page++)
                ((GameObject)typeof(Level).GetField("Level" + page).GetValue(levelSelect)).SetActive(false);
            break;
        case "Scene1":
            var inGame = new GameObject("Ingamelevel").AddComponent<Ingamelevel>();
            // The 20 level objects are made once and shared: inGame.levels[i] and intro's field
            // level(i+1) hold the same instance, so a level switched through one script is
            // switched for the other.
            inGame.levels = new GameObject[20];
            inGame.playerCar = new GameObject("Car") { tag = "car" };
            inGame.playerCar.AddComponent<RCC_CarControllerV3>();
            var intro = new GameObject("ActivateCameraLevels").AddComponent<ActivateCameraLevels>();
            for (var i = 0; i < 20; i++)
                typeof(ActivateCameraLevels).GetField("level" + (i + 1)).SetValue(intro, inGame.levels[i] = new GameObject("level" + (i + 1)));
            // Fill runs after levels and playerCar are set because it fills only fields that are
            // still null; run earlier, it would give each script its own separate objects.
            Engine.Fill(inGame);
            Engine.Fill(intro);
            carCanvas = Script<CarCanvas>();
            // The slider starts at 0, so setting minValue to 20 raises the value to 20; the 40 set
            // later lies inside 20 to 60 and is kept.
            carCanvas.sliderZoom.minValue = 20;
            carCanvas.sliderZoom.maxValue = 60;
            // Instantiate copies each component, so the copy later found as BulletPrefab(Clone)
            // also has this tag, a Collider and BulletDestruction.
            carCanvas.BulletPrefab.tag = "bullet";
            carCanvas.BulletPrefab.gameObject.AddComponent<Collider>();
            carCanvas.BulletPrefab.gameObject.AddComponent<BulletDestruction>();
            animal = new GameObject("Animal");
            // As a child of level 1, the animal is active in the hierarchy only while that level
            // is, and SendMessage reaches it only then.
            animal.transform.parent = inGame.levels[0].transform;
            animal.AddComponent<AnimalCheckLevel1>();
            break;
    }
};

// The iterator runs nothing until its first MoveNext, which comes in the loop after Splash has
// loaded.
var player = Play();
SceneManager.LoadScene("Splash");
// wait drops by 1/60 each frame and the next step runs once it reaches 0, so the first yield of
// 1.5 leaves about 90 frames of Splash.
for (var wait = 0f; !quit; wait -= 1f / 60)
{
    if (wait <= 0)
    {
        if (!player.MoveNext())
            break;
        wait = player.Current;
    }
    Engine.Step(1f / 60);
}
Console.WriteLine("TotalEarning: " + PlayerPrefs.GetInt("TotalEarning"));

// What the player does, each step followed by the seconds they wait before the next.
IEnumerator<float> Play()
{
    yield return 1.5f;
    menu.Setting_Button();
    yield return 0.5f;
    menu.BackfromSound();
    menu.WatchVideoBtn();
    yield return 0.5f;
    menu.Play();
    yield return 3.5f;
    levelSelect.NextLevelButton();
    yield return 0.5f;
    levelSelect.BackLevelButton();
    yield return 0.5f;
    levelSelect.level_start(0);
    yield return 22f;
    carCanvas.CameraButton();
    carCanvas.sliderZoom.value = 40;
    yield return 0.5f;
    carCanvas.CaptureImage();
    yield return 0.6f;
    // Nothing simulates physics, so the hit is delivered by hand, passing the bullet copy's
    // Collider to the animal's OnTriggerEnter.
    animal.SendMessage("OnTriggerEnter", GameObject.Find("BulletPrefab(Clone)").GetComponent<Collider>());
    new GameObject("MissionComplete").AddComponent<GameComplete>();
    yield return 0.5f;
    GameObject.Find("MissionComplete").GetComponent<GameComplete>().BacktoMainMenu();
    yield return 3.5f;
    menu.Game_Quit();
}

static T Script<T>() where T : MonoBehaviour
{
    var script = new GameObject(typeof(T).Name).AddComponent<T>();
    Engine.Fill(script);
    return script;
}
