// Stand-in for the Unity engine: renderers, materials, text, sound, camera, physics and GL.
// Nothing is drawn or heard; the game's values are kept so that they can be read.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Vector2 mainTextureOffset;
        public void SetTextureOffset(string propertyName, Vector2 offset) => mainTextureOffset = offset;
        public bool SetPass(int pass) => true;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material shared;
        public Material sharedMaterial { get { return shared ??= new Material { name = name }; } set { shared = value; } }
        /// <summary>
        /// Unity gives each renderer its own material copy on first read; this stub returns the
        /// shared one.
        /// </summary>
        public Material material { get { return sharedMaterial; } set { shared = value; } }
    }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class AudioSource : Behaviour
    {
        public void Play() { }
    }

    public class Rigidbody : Component { }
    public class Collider : Component { }

    public class Collision
    {
        public Collision(GameObject other) { gameObject = other; }
        public GameObject gameObject { get; }
        public Transform transform => gameObject.transform;
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Transform transform;
    }

    public class Camera : Behaviour
    {
        public static Camera main => Engine.Objects.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c);
        /// <summary>
        /// Unlike Unity's camera projection, the ray starts at the screen point and always points
        /// along world z.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 position) => new Ray(position, Vector3.forward);
        public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + transform.rotation * new Vector3(position.x / Screen.height - 0.5f * Screen.width / Screen.height, position.y / Screen.height - 0.5f, position.z);
    }

    public static class Physics
    {
        /// <summary>What lies under each screen point: the stand-in has no geometry, the host says it.</summary>
        public static readonly Dictionary<Vector2, GameObject> pointed = new Dictionary<Vector2, GameObject>();

        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            // Hits come only from the pointed table, at exact screen x and y, not from colliders
            // as in Unity.
            if (!pointed.TryGetValue(new Vector2(ray.origin.x, ray.origin.y), out var g) || !g) return false;
            hitInfo.transform = g.transform;
            return true;
        }
    }

    public static class GL
    {
        public const int LINES = 1;
        /// <summary>Colours and vertices of the lines drawn in the last OnPostRender.</summary>
        public static readonly List<(UnityEngine.Color color, Vector3 vertex)> lines = new List<(UnityEngine.Color, Vector3)>();
        static UnityEngine.Color current = UnityEngine.Color.white;
        public static void PushMatrix() { }
        public static void PopMatrix() { }
        public static void LoadOrtho() { }
        public static void Begin(int mode) { lines.Clear(); }
        public static void End() { }
        public static void Color(UnityEngine.Color c) => current = c;
        public static void Vertex3(float x, float y, float z) => lines.Add((current, new Vector3(x, y, z)));
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
        public Color color = Color.white;
    }
}
