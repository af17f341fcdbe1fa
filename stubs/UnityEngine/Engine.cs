// Stand-in for the engine's static services: Time, Input, KeyCode, Screen, SleepTimeout, Debug,
// PlayerPrefs (kept in a file, Host.prefsPath) and Application (levels from Host.levels; no browser,
// so OpenURL records and prints the address).
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// Game time moves by the fixed Host.frameTime each frame, scaled by timeScale, not by
        /// measured frame time as in the engine; smoothDeltaTime gives the same value with no
        /// smoothing.
        /// </summary>
        public static float deltaTime { get { return Host.frameTime * timeScale; } }
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float time { get; internal set; }
    }

    public enum KeyCode
    {
        Escape = 27,
        A = 97,
        Z = 122,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276
    }

    // Set between frames by Host; the Down and Up forms are true only in the frame of the change.
    public static class Input
    {
        internal static HashSet<KeyCode> keys = new HashSet<KeyCode>(), before = new HashSet<KeyCode>();
        internal static bool mouse, mouseBefore;
        internal static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; internal set; }
        public static Vector3 acceleration { get; internal set; }

        public static bool GetKey(KeyCode key) { return keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key) && !before.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return !keys.Contains(key) && before.Contains(key); }
        public static bool GetMouseButton(int button) { return button == 0 && mouse; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouse && !mouseBefore; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && !mouse && mouseBefore; }
        /// <summary>
        /// An axis never set with Host.SetAxis reads 0 here, whereas the engine raises an error for
        /// an axis that is not set up.
        /// </summary>
        public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out var value) ? value : 0; }
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 800;
        public static int height { get; internal set; } = 480;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Debug
    {
        public static void Log(object message) { System.Console.WriteLine(message); }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> saved;

        // Read from Host.prefsPath on first use; one line a key: name, type and value, tab-separated.
        static Dictionary<string, object> prefs
        {
            get
            {
                if (saved == null)
                {
                    saved = new Dictionary<string, object>();
                    if (File.Exists(Host.prefsPath))
                        foreach (var line in File.ReadAllLines(Host.prefsPath))
                        {
                            var part = line.Split('\t');
                            saved[part[0]] = part[1] == "int" ? int.Parse(part[2], CultureInfo.InvariantCulture) : (object)float.Parse(part[2], CultureInfo.InvariantCulture);
                        }
                }
                return saved;
            }
        }

        public static float GetFloat(string key) { return prefs.TryGetValue(key, out var value) && value is float f ? f : 0; }
        public static void SetFloat(string key, float value) { prefs[key] = value; }
        public static void SetInt(string key, int value) { prefs[key] = value; }
        public static bool HasKey(string key) { return prefs.ContainsKey(key); }
        public static void DeleteAll() { saved = new Dictionary<string, object>(); }

        public static void Save()
        {
            var lines = new List<string>();
            foreach (var pair in prefs)
                lines.Add(string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}", pair.Key, pair.Value is int ? "int" : "float", pair.Value));
            File.WriteAllLines(Host.prefsPath, lines);
        }
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName { get { return loadedLevel < Host.levels.Count ? Host.levels[loadedLevel] : ""; } }

        public static void LoadLevel(string name) { LoadLevel(Host.levels.IndexOf(name)); }

        // Takes effect at the end of the frame.
        public static void LoadLevel(int index)
        {
            if (index >= 0 && index < Host.levels.Count)
                Host.nextLevel = index;
            else
                Debug.Log("Level " + index + " couldn't be loaded because it is not in the build's level list");
        }

        public static void OpenURL(string url)
        {
            Host.openedUrls.Add(url);
            Debug.Log("OpenURL " + url);
        }

        // A blank (white) 1x1 PNG placeholder: there is no renderer to capture.
        public static void CaptureScreenshot(string filename)
        {
            File.WriteAllBytes(filename, System.Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGP4DwQACfsD/fteaysAAAAASUVORK5CYII="));
        }

        // Every level is local.
        public static float GetStreamProgressForLevel(string levelName) { return 1; }

        /// <summary>
        /// Only sets Host.quitCalled; the engine would close the player.
        /// </summary>
        public static void Quit() { Host.quitCalled = true; }
    }
}
