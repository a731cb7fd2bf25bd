// Stand-in for Unity (UnityEngine's AudioSource, Animator, Camera, Rigidbody, colliders and Collision): components
// that keep their plain state; no sound is played, no animation is run; contacts are Contacts.cs's plain overlap test.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        AudioClip clipValue;
        /// <summary>Setting another clip stops the source, as in Unity.</summary>
        public AudioClip clip { get => clipValue; set { if (value != clipValue) isPlaying = false; clipValue = value; } }
        public bool mute { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        /// <summary>True after Play until the clip is changed (there is no sound, so a clip never ends by itself).</summary>
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = clip != null;
    }

    public class Animator : Behaviour
    {
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        /// <summary>The state last asked for by Play.</summary>
        public string CurrentState { get; private set; }

        public void Play(string stateName) => CurrentState = stateName;
    }

    public class Camera : Behaviour
    {
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public bool useGravity { get; set; } = true;
        public RigidbodyConstraints constraints { get; set; }

        /// <summary>An impulse changes the velocity at once (mass 1); there is no physics step to use a force.</summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (mode == ForceMode.Impulse || mode == ForceMode.VelocityChange) velocity += force;
        }
    }

    [System.Flags]
    public enum RigidbodyConstraints
    {
        None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16,
        FreezeRotationY = 32, FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126
    }

    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }

    public class Collider : Component
    {
        public Collider() => Contacts.Known.Add(this);
        public bool enabled { get; set; } = true;
        /// <summary>Set by the scene (the host): a trigger reports OnTrigger*, else OnCollision* (Contacts).</summary>
        public bool isTrigger { get; set; }
    }

    /// <summary>Its box (local units, as the scene sets it) is what Contacts tests for overlap.</summary>
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    /// <summary>What OnCollisionEnter/Stay/Exit receive.</summary>
    public class Collision
    {
        public Collision(Collider collider) => this.collider = collider;
        public Collider collider { get; }
        public GameObject gameObject => collider?.gameObject;
    }
}
