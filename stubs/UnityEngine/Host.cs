// Stand-in only, not an engine type: the engine's host side. One Frame() call runs one frame (Start,
// FixedUpdate and the physics step, Update, due destroys, a requested level load); the rest sets
// input, the screen and the build's level list between frames, and Reset empties it all for the
// next test.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        public static float frameTime = 0.02f;
        public static string prefsPath = "playerprefs.txt";
        public static readonly List<string> levels = new List<string>();
        // Builds the objects of Application.loadedLevel after a level load, as its scene would.
        public static System.Action onLoad;
        public static readonly List<string> openedUrls = new List<string>();
        public static bool quitCalled;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(Object target, float due)> destroys = new List<(Object, float)>();
        internal static int nextLevel = -1;

        internal static void call(MonoBehaviour script, string name, object value = null)
        {
            var method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
                method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 1 ? new[] { value } : null, null);
        }

        static void run(string name, bool start = false)
        {
            foreach (var o in objects.ToArray())
                foreach (var c in o.components.ToArray())
                    if (c is MonoBehaviour script && script.enabled && o.active && !o.destroyed && script.started != start)
                    {
                        script.started = true;
                        call(script, name);
                    }
        }

        public static void Frame()
        {
            // Only Start, FixedUpdate and Update are called by this loop; the engine also calls
            // Awake, OnEnable, LateUpdate and others.
            run("Start", true);
            if (Time.timeScale != 0)
            {
                // FixedUpdate and the physics step run once a frame with that frame's deltaTime,
                // whereas the engine runs them on a separate fixed timestep, zero or more times a
                // frame.
                run("FixedUpdate");
                foreach (var o in objects.ToArray())
                    if (o.active && o.rigidbody)
                        o.rigidbody.step(Time.deltaTime);
            }
            run("Update");
            Time.time += Time.deltaTime;
            foreach (var d in destroys.ToArray())
                if (d.due <= Time.time)
                {
                    destroys.Remove(d);
                    kill(d.target);
                }
            if (nextLevel >= 0)
            {
                foreach (var o in objects.ToArray())
                    if (!o.kept)
                        kill(o);
                Application.loadedLevel = nextLevel;
                nextLevel = -1;
                onLoad?.Invoke();
            }
            Input.before = new HashSet<KeyCode>(Input.keys);
            Input.mouseBefore = Input.mouse;
        }

        public static void Frames(int count)
        {
            for (var i = 0; i < count; i++)
                Frame();
        }

        static void kill(Object target)
        {
            target.destroyed = true;
            if (target is GameObject o)
                objects.Remove(o);
            else if (target is Component c)
                c.gameObject.components.Remove(c);
        }

        public static void SetKey(KeyCode key, bool down)
        {
            if (down)
                Input.keys.Add(key);
            else
                Input.keys.Remove(key);
        }

        public static void SetMouse(bool down, float x, float y)
        {
            Input.mouse = down;
            Input.mousePosition = new Vector3(x, y, 0);
        }

        public static void SetAxis(string name, float value) { Input.axes[name] = value; }
        public static void SetAcceleration(Vector3 value) { Input.acceleration = value; }

        public static void SetScreen(int width, int height)
        {
            Screen.width = width;
            Screen.height = height;
        }

        public static void Reset(params string[] levelNames)
        {
            foreach (var o in objects.ToArray())
                kill(o);
            destroys.Clear();
            nextLevel = -1;
            levels.Clear();
            levels.AddRange(levelNames);
            onLoad = null;
            openedUrls.Clear();
            quitCalled = false;
            Application.loadedLevel = 0;
            Time.time = 0;
            Time.timeScale = 1;
            Input.keys.Clear();
            Input.before.Clear();
            Input.axes.Clear();
            SetMouse(false, 0, 0);
            Input.mouseBefore = false;
            Input.acceleration = Vector3.zero;
            SetScreen(800, 480);
            AudioListener.volume = 1;
            PlayerPrefs.DeleteAll();
            Random.source = new System.Random(0);
        }
    }
}
