// Stand-in for the engine's built-in components as far as the scripts call them. Plain: no renderer,
// no sound output, and a physics step with no gravity and no collision detection (Host raises
// collisions and triggers with SendMessage).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public float mass = 1;
        public float drag;
        public float angularDrag = 0.05f;
        public bool useGravity = true;
        public bool isKinematic;
        Vector3 force;
        Vector3 torque;

        public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }

        public void AddForce(Vector3 force) { this.force += force; }
        public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
        public void AddRelativeForce(Vector3 force) { AddForce(rotation * force); }
        public void AddRelativeForce(float x, float y, float z) { AddRelativeForce(new Vector3(x, y, z)); }
        public void AddTorque(Vector3 torque) { this.torque += torque; }
        public void MoveRotation(Quaternion rot) { rotation = rot; }

        // Forces and torques added since the last step change the velocities per mass; velocity
        // moves the position and angular velocity (radians per second) turns the rotation.
        internal void step(float dt)
        {
            if (!isKinematic)
            {
                velocity = (velocity + force / mass * dt) * System.Math.Max(0, 1 - drag * dt);
                angularVelocity = (angularVelocity + torque / mass * dt) * System.Math.Max(0, 1 - angularDrag * dt);
                transform.position += velocity * dt;
                transform.rotation = Quaternion.Euler(angularVelocity * (dt * 180 / (float)System.Math.PI)) * transform.rotation;
            }
            force = torque = Vector3.zero;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
    }

    public class Collision
    {
        public GameObject gameObject;

        public Collision(GameObject other) { gameObject = other; }
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();

        internal override Component copy(GameObject owner)
        {
            var c = (Renderer)base.copy(owner);
            c.material = new Material { color = material.color };
            return c;
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public bool isPlaying { get; private set; }

        /// <summary>
        /// Play only sets isPlaying, true when a clip is set, and nothing here ever turns it off
        /// again; in Unity isPlaying turns false once the clip has finished playing.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class GUITexture : Behaviour
    {
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Rect pixelInset;

        // The texture lies at its transform's viewport position (0 to 1), moved by pixelInset.
        public bool HitTest(Vector3 screenPosition)
        {
            var at = transform.position;
            return pixelInset.Contains(new Vector2(screenPosition.x - at.x * Screen.width, screenPosition.y - at.y * Screen.height));
        }
    }

    public class GUIText : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
        public int fontSize;
        public Material material = new Material();
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out var value) && value; }
    }

    public class ParticleEmitter : Component
    {
    }
}
