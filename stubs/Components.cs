// Stand-in for Unity's built-in components (sound, animation, light, rendering, camera, colliders and
// physics, touch input) and its UI and event system: plain state that the host shows, box colliders,
// rays and trigger contacts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public bool mute;
        public override string Describe() => "mute=" + mute;
    }

    public class AudioListener : Behaviour
    {
        public static bool pause;
    }

    public class Animation : Behaviour
    {
        public string played;
        /// <summary>
        /// Play always returns true and only records the name; Unity returns false when the object
        /// has no clip by that name.
        /// </summary>
        public bool Play(string animation) { played = animation; return true; }
        public override string Describe() => "played=" + played;
    }

    public class Animator : Behaviour
    {
        public string played;
        public void Play(string stateName) => played = stateName;
        public override string Describe() => "played=" + played + " enabled=" + enabled;
    }

    public class Light : Behaviour
    {
        public float intensity = 1;
        public override string Describe() => "intensity=" + intensity;
    }

    public class Material
    {
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
        public void SetTextureOffset(string name, Vector2 value) => offsets[name] = value;
        public Vector2 GetTextureOffset(string name) => offsets.TryGetValue(name, out var v) ? v : new Vector2(0, 0);
    }

    public class Renderer : Component
    {
        public Material material = new Material();
        public override string Describe() => "offset=" + (Vector3)material.GetTextureOffset("_MainTex");
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Transform transform => collider?.transform;
    }

    public static class LayerMask
    {
        /// <summary>
        /// Only "SceneObject" is known here, as layer 8; Unity reads layer names from the project
        /// settings.
        /// </summary>
        public static int NameToLayer(string layerName) => layerName == "SceneObject" ? 8 : -1;
    }

    /// <summary>A box around the object's position: its own size, or the object's scale when none is set.</summary>
    public class Collider : Component
    {
        /// <summary>
        /// Size lives on the Collider base class here; in Unity only BoxCollider has a size. A zero
        /// size falls back to the object's scale.
        /// </summary>
        public Vector3 size;

        Vector3 Extents
        {
            get
            {
                var s = size == Vector3.zero ? transform.lossyScale : size;
                return new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)) / 2;
            }
        }

        internal Vector3 Min => transform.position - Extents;
        internal Vector3 Max => transform.position + Extents;

        public Vector3 ClosestPointOnBounds(Vector3 position) => new Vector3(
            Math.Clamp(position.x, Min.x, Max.x), Math.Clamp(position.y, Min.y, Max.y), Math.Clamp(position.z, Min.z, Max.z));

        internal bool Contains(Vector3 p) => p.x > Min.x && p.x < Max.x && p.y > Min.y && p.y < Max.y && p.z > Min.z && p.z < Max.z;

        internal bool Overlaps(Collider o) =>
            Min.x < o.Max.x && o.Min.x < Max.x && Min.y < o.Max.y && o.Min.y < Max.y && Min.z < o.Max.z && o.Min.z < Max.z;

        /// <summary>Distance along a normalised ray to the box, or -1 when it misses.</summary>
        internal float Enter(Ray ray)
        {
            float near = 0, far = float.MaxValue;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { Min.x, Min.y, Min.z }, hi = { Max.x, Max.y, Max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-7f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return -1;
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            return near <= far ? near : -1;
        }
    }

    public static class Physics
    {
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        static List<Collider> Active() => Engine.All.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<Collider>().ToList();

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) => Raycast(new Ray(origin, direction), out hitInfo);

        /// <summary>The nearest active collider on the ray; a collider that holds the origin is ignored.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default;
            float best = float.MaxValue;
            foreach (var c in Active())
            {
                if (c.Contains(ray.origin)) continue;
                float t = c.Enter(ray);
                if (t >= 0 && t < best)
                {
                    best = t;
                    hitInfo = new RaycastHit { collider = c };
                }
            }
            return hitInfo.collider != null;
        }

        /// <summary>Sends OnTriggerEnter to the scripts of both colliders when two active colliders start to overlap.</summary>
        internal static void Step()
        {
            var colliders = Active();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                    if (colliders[i].gameObject != colliders[j].gameObject && colliders[i].Overlaps(colliders[j]))
                        now.Add((colliders[i], colliders[j]));
            foreach (var (a, b) in now.Where(p => !touching.Contains(p)).ToList())
            {
                // Every new overlap reaches the scripts on both objects, with no trigger flag or
                // Rigidbody needed, unlike Unity. There is no OnTriggerStay or OnTriggerExit.
                foreach (var s in a.gameObject.components.OfType<MonoBehaviour>().ToList()) Engine.Call(s, "OnTriggerEnter", b);
                foreach (var s in b.gameObject.components.OfType<MonoBehaviour>().ToList()) Engine.Call(s, "OnTriggerEnter", a);
            }
            touching = now;
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static Vector3 mousePosition;
        public static int touchCount => touches.Length;
    }

    /// <summary>A plain pinhole camera looking along its forward axis.</summary>
    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        public static Camera main => Engine.All.Where(o => o.tag == "MainCamera" && o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        Vector3 Through(Vector3 screen)
        {
            float focal = Screen.height / 2f / (float)Math.Tan(fieldOfView * Math.PI / 360);
            return new Vector3(screen.x - Screen.width / 2f, screen.y - Screen.height / 2f, focal) / focal;
        }

        public Ray ScreenPointToRay(Vector3 position) => new Ray(transform.position, transform.rotation * Through(position));

        /// <summary>The world point at depth position.z in front of the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + transform.rotation * (Through(position) * position.z);
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
        public override string Describe() => "text=\"" + text.Replace("\n", "\\n") + "\" color=" + color + " enabled=" + enabled;
    }

    public class Image : Graphic
    {
        public override string Describe() => "color=" + color;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public override string Describe() => "interactable=" + interactable;
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour
    {
        /// <summary>
        /// current is always a separate instance attached to no object; in Unity it is the scene's
        /// active EventSystem, or null if there is none.
        /// </summary>
        public static EventSystem current { get; set; } = new EventSystem();
        public GameObject currentSelectedGameObject;
    }

    public class PointerEventData
    {
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
