using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time, each from a clean engine.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest
{
    protected GameTest()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        UnityEngine.Advertisements.Advertisement.viewerResult = UnityEngine.Advertisements.ShowResult.Finished;
    }

    protected static void Frame() => Engine.Step(1f / 60);

    // A script on its own object, its fields filled as the scene file would.
    protected static T Script<T>() where T : MonoBehaviour
    {
        var script = new GameObject(typeof(T).Name).AddComponent<T>();
        Engine.Fill(script);
        return script;
    }

    protected static T Field<T>(object script, string name) => (T)script.GetType().GetField(name).GetValue(script);

    protected static GameObject[] Levels() => Enumerable.Range(1, 20).Select(n => new GameObject("level" + n)).ToArray();

    protected static Collider Tagged(string tag) => new GameObject(tag) { tag = tag }.AddComponent<Collider>();

    // shown and hidden name the script's GameObject fields, separated by spaces.
    protected static void AssertShown(object script, string shown, string hidden = "")
    {
        foreach (var name in shown.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            Assert.True(Field<GameObject>(script, name).activeSelf, name + " should be shown");
        foreach (var name in hidden.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            Assert.False(Field<GameObject>(script, name).activeSelf, name + " should be hidden");
    }

    protected static void AssertNear(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 3);
        Assert.Equal(expected.y, actual.y, 3);
        Assert.Equal(expected.z, actual.z, 3);
    }

    protected static string Printed(Action action)
    {
        var was = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(was);
        }
        return printed.ToString();
    }
}
