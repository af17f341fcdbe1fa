// Stand-in for the engine's object model: Object, GameObject, Component, Behaviour, MonoBehaviour and
// Transform. No scene file and no hierarchy: a test or the example builds the objects a scene holds.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name = "";
        internal bool destroyed;

        internal virtual bool gone { get { return destroyed; } }

        static bool missing(Object o) { return (object)o == null || o.gone; }

        // A destroyed object compares equal to null and is false in `if (obj)`, as in the engine.
        public static implicit operator bool(Object o) { return !missing(o); }
        public static bool operator ==(Object a, Object b) { return missing(a) || missing(b) ? missing(a) && missing(b) : ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object u ? this == u : o == null && missing(this); }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static void Destroy(Object obj) { Destroy(obj, 0); }

        // Takes effect at the end of the frame in which the game time reaches now + t.
        public static void Destroy(Object obj, float t)
        {
            if (obj)
                Host.destroys.Add((obj, Time.time + t));
        }

        public static void DontDestroyOnLoad(Object target)
        {
            (target is Component c ? c.gameObject : (GameObject)target).kept = true;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = original is Component c ? c.gameObject : (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, active = source.active };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.transform.localScale = source.transform.localScale;
            // Components are copied field by field with MemberwiseClone, so every field is copied
            // and references to the original's own objects still point at the original, whereas
            // the engine copies serialized fields only and repoints such references to the copy.
            foreach (var part in source.components)
                if (!(part is Transform))
                    copy.components.Add(part.copy(copy));
            return original is Component k ? copy.GetComponent(k.GetType()) : copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool kept;
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name, params System.Type[] components)
        {
            this.name = name;
            AddComponent(typeof(Transform));
            foreach (var type in components)
                AddComponent(type);
            Host.objects.Add(this);
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return (Transform)components[0]; } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
        public GUIText guiText { get { return GetComponent<GUIText>(); } }
        public bool activeSelf { get { return active; } }

        public void SetActive(bool value) { active = value; }

        public Component AddComponent(System.Type componentType)
        {
            var c = (Component)System.Activator.CreateInstance(componentType);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(System.Type type) { return components.Find(type.IsInstanceOfType); }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }

        // Calls the method, public or not, on every script of the object; the host raises taps,
        // collisions, triggers and animation events this way.
        public void SendMessage(string methodName, object value)
        {
            // A method that no script has is skipped silently, while the engine's default
            // SendMessage logs an error when nothing receives it.
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour b)
                    Host.call(b, methodName, value);
        }

        // Sees active objects only, as the engine does.
        public static GameObject Find(string name)
        {
            // Matches the whole name only; the engine also accepts a path with slashes.
            return Host.objects.Find(o => o.active && o.name == name);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Host.objects.FindAll(o => o.active && o.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        internal override bool gone { get { return destroyed || gameObject.destroyed; } }
        public Transform transform { get { return gameObject.transform; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
        public Collider collider { get { return gameObject.collider; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public GUITexture guiTexture { get { return gameObject.guiTexture; } }
        public GUIText guiText { get { return gameObject.guiText; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        internal virtual Component copy(GameObject owner)
        {
            var c = (Component)MemberwiseClone();
            c.gameObject = owner;
            return c;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message) { Debug.Log(message); }

        internal override Component copy(GameObject owner)
        {
            var c = (MonoBehaviour)base.copy(owner);
            c.started = false;
            return c;
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        // No parents here, so local and world values are the same.
        public Vector3 localPosition { get { return position; } set { position = value; } }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }

        public void Translate(float x, float y, float z) { position += rotation * new Vector3(x, y, z); }

        public void Rotate(Vector3 eulerAngles) { rotation = rotation * Quaternion.Euler(eulerAngles); }

        public void Rotate(float xAngle, float yAngle, float zAngle) { Rotate(new Vector3(xAngle, yAngle, zAngle)); }

        public void LookAt(Transform target) { rotation = Quaternion.LookRotation(target.position - position); }
    }
}
