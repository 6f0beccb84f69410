// Stand-in for the Unity engine (not Unity's code): plain data components (text, images, sound,
// animation, bodies, cameras, the navigation agent) and a top-down Raycast. ScreenPointToRay maps
// a screen point onto the world's X/Z plane around the camera (PixelsPerUnit screen pixels to one
// world unit, the screen's centre under the camera) and casts straight down from the camera's
// height; Physics.Raycast hits the nearest active, enabled BoxCollider whose box (centre and size
// times the object's scale, axis-aligned) that ray crosses.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public class Rigidbody : Component
    {
    }

    public class Sprite : Object
    {
    }

    public class Material : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class TextMesh : Component
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float pitch = 1f;
        public bool isPlaying;

        /// <summary>
        /// Play only sets isPlaying, and nothing clears it again; Unity plays the clip and reports
        /// false once it ends.
        /// </summary>
        public void Play() { isPlaying = true; }
    }

    public class Animator : Behaviour
    {
        readonly System.Collections.Generic.Dictionary<string, int> integers = new System.Collections.Generic.Dictionary<string, int>();

        public void SetInteger(string name, int value) { integers[name] = value; }
        public int GetInteger(string name) { return integers.TryGetValue(name, out int v) ? v : 0; }
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public float distance;
    }

    public class Camera : Behaviour
    {
        public const float PixelsPerUnit = 10f;

        /// <summary>
        /// Stored only: ScreenPointToRay ignores it, unlike a perspective Unity camera, where the
        /// field of view widens the spread of rays.
        /// </summary>
        public float fieldOfView = 60f;

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 eye = transform.position;
            Vector3 origin = new Vector3(eye.x + (position.x - Screen.width / 2f) / PixelsPerUnit, eye.y, eye.z + (position.y - Screen.height / 2f) / PixelsPerUnit);
            return new Ray(origin, new Vector3(0, -1, 0));
        }
    }

    public static class Physics
    {
        /// <summary>
        /// Only the ray's origin is used, so its direction is ignored; there is no distance limit,
        /// and colliders are matched without rotation.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default(RaycastHit);
            foreach (GameObject go in Host.Live())
            {
                if (!go.activeInHierarchy || !(go.GetComponent(typeof(BoxCollider)) is BoxCollider box) || !box.enabled) continue;
                Vector3 scale = go.transform.localScale;
                Vector3 c = go.transform.position + new Vector3(box.center.x * scale.x, box.center.y * scale.y, box.center.z * scale.z);
                Vector3 half = new Vector3(System.Math.Abs(box.size.x * scale.x), System.Math.Abs(box.size.y * scale.y), System.Math.Abs(box.size.z * scale.z)) / 2f;
                float top = c.y + half.y;
                if (System.Math.Abs(ray.origin.x - c.x) > half.x || System.Math.Abs(ray.origin.z - c.z) > half.z || c.y - half.y > ray.origin.y) continue;
                float distance = System.Math.Max(0, ray.origin.y - top);
                if (hitInfo.collider == null || distance < hitInfo.distance)
                    hitInfo = new RaycastHit { collider = box, distance = distance };
            }
            return hitInfo.collider != null;
        }
    }
}

namespace UnityEngine
{
    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class InputField : Behaviour
    {
        public string text = "";
        public int characterLimit;
    }
}

namespace UnityEngine.AI
{
    public enum ObstacleAvoidanceType { NoObstacleAvoidance, HighQualityObstacleAvoidance }

    /// <summary>Moved by the host's loop straight toward its destination at its speed.</summary>
    public class NavMeshAgent : Behaviour
    {
        Vector3 target;
        internal bool moving;

        public float speed = 3.5f;
        public ObstacleAvoidanceType obstacleAvoidanceType = ObstacleAvoidanceType.HighQualityObstacleAvoidance;

        public Vector3 destination
        {
            get { return target; }
            set { target = value; moving = true; }
        }
    }
}

namespace UnityEngine.Serialization
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class FormerlySerializedAsAttribute : System.Attribute
    {
        public FormerlySerializedAsAttribute(string oldName) { }
    }
}
