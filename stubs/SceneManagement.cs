// Stand-in for Unity's scene manager (namespace UnityEngine.SceneManagement). Scenes are not written:
// loading one removes the current scene's objects and raises sceneLoaded, on which the host makes the
// new scene's objects in code.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene active;

        public static event Action<Scene> sceneLoaded;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName) => Load(Array.IndexOf(Engine.scenesInBuild, sceneName), sceneName);

        public static void LoadScene(int sceneBuildIndex) => Load(sceneBuildIndex, "#" + sceneBuildIndex);

        static void Load(int buildIndex, string asked)
        {
            if (buildIndex < 0 || buildIndex >= Engine.scenesInBuild.Length)
            {
                Console.Error.WriteLine($"Scene {asked} can't be loaded: it is not in the build's scenes (Engine.scenesInBuild).");
                return;
            }
            Engine.Clear();
            active = new Scene { name = Engine.scenesInBuild[buildIndex], buildIndex = buildIndex };
            sceneLoaded?.Invoke(active);
        }
    }
}
