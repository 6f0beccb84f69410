// Stand-in for the Unity engine (not Unity's code): Application, scene loading, Time, Screen,
// Input (read from what the host's part sets on Host) and PlayerPrefs.
// Settings: GAME_DATA_PATH is persistentDataPath (default: a "Game" folder in the user's local
// application data); PlayerPrefs live in PlayerPrefs.json there, so they last from run to run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName = "";

        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Game");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static void LoadLevel(string name) { Host.LoadScene(name); }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            Host.LoadScene(name);
            return new AsyncOperation();
        }

        /// <summary>
        /// Only records the request, which ends Host.Run before its next frame; Unity would close
        /// the running player.
        /// </summary>
        public static void Quit() { Host.QuitRequested = true; }

        /// <summary>
        /// The address is only stored for checks, unlike Unity, which opens it in the system
        /// browser.
        /// </summary>
        public static void OpenURL(string url) { Host.OpenedURL = url; }
    }

    /// <summary>Finished at once: the stand-in's scene loads take no time.</summary>
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
    }

    public static class Time
    {
        public static float time;
        public static float deltaTime;
        public static float timeScale = 1f;
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        public static int sleepTimeout;

        /// <summary>
        /// The fullscreen argument is ignored here, while Unity also switches the fullscreen mode.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    /// <summary>
    /// Only these six keys exist in this stub, unlike Unity's full key list.
    /// </summary>
    public enum KeyCode { A, D, S, W, Space, LeftShift }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
        public int tapCount;
    }

    public static class Input
    {
        public static int touchCount { get { return Host.Touches.Count; } }
        public static Vector3 mousePosition { get { return Host.MousePosition; } }

        public static Touch GetTouch(int index) { return Host.Touches[index]; }
        public static bool GetKey(KeyCode key) { return Host.Keys.Contains(key); }
        public static float GetAxis(string axisName) { return Host.Axes.TryGetValue(axisName, out float v) ? v : 0f; }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static bool dirty;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                    values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                return values;
            }
        }

        static void Set(string key, string typed)
        {
            Values[key] = typed;
            dirty = true;
        }

        static string Get(string key, char type)
        {
            return Values.TryGetValue(key, out string v) && v[0] == type ? v.Substring(1) : null;
        }

        public static void SetInt(string key, int value) { Set(key, "i" + value); }
        public static void SetFloat(string key, float value) { Set(key, "f" + value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, "s" + value); }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { string v = Get(key, 'i'); return v == null ? defaultValue : int.Parse(v); }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { string v = Get(key, 'f'); return v == null ? defaultValue : float.Parse(v, System.Globalization.CultureInfo.InvariantCulture); }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, 's') ?? defaultValue; }

        /// <summary>Writes the file if anything changed (the host calls this every frame).</summary>
        internal static void Flush()
        {
            if (!dirty) return;
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            dirty = false;
        }

        internal static void Reload()
        {
            Flush();
            values = null;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName) { return Application.LoadLevelAsync(sceneName); }
    }
}
