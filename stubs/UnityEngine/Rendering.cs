// Stand-in for Unity's rendering, animation and audio components: they keep their state (colour,
// sprite, sorting, emission, the animator's trigger, state and floats, the audio source's clip and
// playing flag) and draw or play nothing. Camera.main is an orthographic camera over a fixed screen
// (Screen in Input.cs), so screen and world points convert both ways.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Renderer : Component
    {
        [SerializeField] int m_SortingOrder;

        /// <summary>Nothing is drawn: a renderer counts as seen while its object is active.</summary>
        public bool isVisible => this && gameObject.activeInHierarchy;

        public int sortingOrder { get => m_SortingOrder; set => m_SortingOrder = value; }
    }

    public sealed class SpriteRenderer : Renderer
    {
        [SerializeField] Sprite m_Sprite;
        [SerializeField] Color m_Color = Color.white;

        public Sprite sprite { get => m_Sprite; set => m_Sprite = value; }
        public Color color { get => m_Color; set => m_Color = value; }
    }

    public sealed class ParticleSystem : Component
    {
        [SerializeField] bool m_EmissionEnabled = true;

        public EmissionModule emission => new EmissionModule(this);

        public bool enableEmission { get => m_EmissionEnabled; set => m_EmissionEnabled = value; }

        /// <summary>A view of the system's emission: a struct, yet its writes reach the system.</summary>
        public struct EmissionModule
        {
            readonly ParticleSystem system;

            internal EmissionModule(ParticleSystem system) => this.system = system;

            public bool enabled
            {
                get => system.m_EmissionEnabled;
                set => system.m_EmissionEnabled = value;
            }
        }
    }

    public class Animator : Behaviour
    {
        /// <summary>A state without a clip lasts one second, as in Unity; the stand-in has no clips.</summary>
        const float StateLength = 1f;

        /// <summary>The controller's parameters, which a view lists by name.</summary>
        [SerializeField] List<string> parameterNames = new List<string>();

        internal readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        internal string trigger;
        internal string state = "";

        public AnimatorControllerParameter[] parameters =>
            parameterNames.Select(n => new AnimatorControllerParameter { name = n }).ToArray();

        public void SetFloat(string name, float value) => floats[name] = value;

        /// <summary>Records the trigger and moves to the state of the same name.</summary>
        public void SetTrigger(string name)
        {
            trigger = name;
            state = name;
        }

        public void Play(string stateName) => state = stateName;

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo(state, StateLength);
    }

    public class AnimatorControllerParameter
    {
        public string name { get; set; }
    }

    public struct AnimatorStateInfo
    {
        readonly string state;

        internal AnimatorStateInfo(string state, float length)
        {
            this.state = state;
            this.length = length;
        }

        public float length { get; }

        public bool IsName(string name) => name == state;
    }

    public sealed class AudioSource : Behaviour
    {
        [SerializeField] AudioClip m_Clip;
        [SerializeField] float m_Volume = 1;
        [SerializeField] bool m_Mute, m_Loop;
        bool playing, paused;

        public AudioClip clip { get => m_Clip; set => m_Clip = value; }
        public float volume { get => m_Volume; set => m_Volume = Mathf.Clamp01(value); }
        public bool mute { get => m_Mute; set => m_Mute = value; }
        public bool loop { get => m_Loop; set => m_Loop = value; }

        /// <summary>Playing from Play until Stop or Pause; clips have no length, so nothing ends by itself.</summary>
        public bool isPlaying => playing && !paused;

        public void Play()
        {
            playing = m_Clip != null;
            paused = false;
        }

        public void Stop() => playing = paused = false;

        public void Pause() => paused = true;

        public void UnPause() => paused = false;

        void OnDisable() => Stop();
    }

    public sealed class Canvas : Behaviour
    {
        [SerializeField] bool m_OverrideSorting;
        [SerializeField] int m_SortingOrder;

        public bool overrideSorting { get => m_OverrideSorting; set => m_OverrideSorting = value; }
        public int sortingOrder { get => m_SortingOrder; set => m_SortingOrder = value; }
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        public static void DrawWireSphere(Vector3 center, float radius) { }
    }

    /// <summary>An orthographic camera at its object's position; (0, 0) on the screen is its bottom left.</summary>
    public sealed class Camera : Behaviour
    {
        [SerializeField] float m_OrthographicSize = 5;
        [SerializeField] float m_FieldOfView = 60;

        /// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
        public static Camera main =>
            Runtime.LiveObjects().Where(go => go.activeInHierarchy && go.tag == "MainCamera")
                .SelectMany(go => go.components.OfType<Camera>())
                .FirstOrDefault(c => c.IsAlive && c.enabled);

        public float orthographicSize { get => m_OrthographicSize; set => m_OrthographicSize = value; }
        public float fieldOfView { get => m_FieldOfView; set => m_FieldOfView = value; }
        public float aspect => (float)Screen.width / Screen.height;

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var c = transform.position;
            float height = 2 * m_OrthographicSize, width = height * aspect;
            return new Vector3(c.x + (position.x / Screen.width - 0.5f) * width, c.y + (position.y / Screen.height - 0.5f) * height, c.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var c = transform.position;
            float height = 2 * m_OrthographicSize, width = height * aspect;
            return new Vector3(((position.x - c.x) / width + 0.5f) * Screen.width, ((position.y - c.y) / height + 0.5f) * Screen.height, position.z - c.z);
        }

        public Ray ScreenPointToRay(Vector3 pos) => new Ray(ScreenToWorldPoint(new Vector3(pos.x, pos.y, 0)), new Vector3(0, 0, 1));
    }
}
