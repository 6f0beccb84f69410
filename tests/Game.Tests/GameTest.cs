/*
 * Base for the game tests: the constructor points GAME_DATA_PATH at a new temporary folder and
 * resets Host, and Dispose resets Host again and deletes that folder. Tests run one at a time
 * because that variable and Host's static world are shared by the whole process. The helpers build
 * an object carrying one component, named after the component's type unless a name is given, build
 * a label with a Text, and read a label's text.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts a new world with its own persistentDataPath.</summary>
public abstract class GameTest : IDisposable
{
    protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", DataPath);
        Host.Reset();
    }

    public virtual void Dispose()
    {
        Host.Reset();
        if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
    }

    protected static T Add<T>(string name = null) where T : Component
    {
        return new GameObject(name ?? typeof(T).Name).AddComponent<T>();
    }

    protected static GameObject Label(string name)
    {
        GameObject go = new GameObject(name);
        go.AddComponent<Text>();
        return go;
    }

    protected static string TextOf(GameObject go) { return go.GetComponent<Text>().text; }
}
