// Stand-in for the Unity engine, a host that does not run here: plain objects, components, a
// scene of the objects instantiated into it, axis-aligned box physics and a text asset bundle.
// Nothing is rendered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unity overloads == so that a destroyed object compares equal to null. This stub keeps plain
    /// reference equality, so a destroyed GameObject stays non-null.
    /// </summary>
    public class Object
    {
        public string name { get; set; } = "";

        /// <summary>Clones the prefab and its components into the scene, as "name(Clone)".</summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject clone = new(original.name + "(Clone)");
            clone.transform.position = position;
            foreach (Component component in original.Components.Where(c => c is not Transform))
            {
                clone.Attach((Component)component.MemberwiseClone());
            }
            return clone;
        }

        /// <summary>Takes a GameObject out of the scene, running OnDestroy on its behaviours.</summary>
        public static void Destroy(Object obj)
        {
            // Destruction happens at once here, and a Component passed in is left alone. Unity
            // destroys components too and defers destruction to the end of the frame.
            if (obj is not GameObject gameObject) return;
            foreach (Component component in gameObject.Components) MonoBehaviour.Run(component, "OnDestroy");
            GameObject.Scene.Remove(gameObject);
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> Scene = new();
        internal readonly List<Component> Components = new();

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            if (inScene) Scene.Add(this);
        }

        public Transform transform { get; }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type) => Attach((Component)Activator.CreateInstance(type)!);

        public T? GetComponent<T>() where T : class => Components.OfType<T>().FirstOrDefault();

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            Components.Add(component);
            MonoBehaviour.Run(component, "Awake");
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; } = null!;

        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        /// <summary>
        /// The position is stored as given, without regard to parent. In Unity it is the world
        /// position, derived through the parent chain.
        /// </summary>
        public Vector3 position { get; set; }

        public Transform? parent { get; set; }

        public Transform root => parent == null ? this : parent.root;
    }

    public class MonoBehaviour : Component
    {
        internal static void Run(Component component, string message)
        {
            component.GetType()
                .GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, null);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up => new(0, 1, 0);
        public static Vector3 down => new(0, -1, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);

        /// <summary>
        /// This prints full precision in the current culture, while Unity prints each component
        /// with a fixed number of decimals.
        /// </summary>
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
        public static Quaternion identity => default;
    }

    public abstract class Collider : Component
    {
        internal abstract Vector3 Min { get; }
        internal abstract Vector3 Max { get; }
    }

    /// <summary>An axis-aligned box of Unity's default size, 1 m, around its object's position.</summary>
    public class BoxCollider : Collider
    {
        internal override Vector3 Min => transform.position + new Vector3(-0.5f, -0.5f, -0.5f);
        internal override Vector3 Max => transform.position + new Vector3(0.5f, 0.5f, 0.5f);
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public static class Physics
    {
        private static IEnumerable<Collider> SceneColliders =>
            GameObject.Scene.SelectMany(go => go.Components.OfType<Collider>());

        /// <summary>The nearest collider that the ray enters within maxDistance; colliders that hold
        /// the origin are left out.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            float nearest = float.MaxValue;
            float[] o = { origin.x, origin.y, origin.z }, d = { direction.x, direction.y, direction.z };
            foreach (Collider collider in SceneColliders)
            {
                float[] min = { collider.Min.x, collider.Min.y, collider.Min.z };
                float[] max = { collider.Max.x, collider.Max.y, collider.Max.z };
                if (Enumerable.Range(0, 3).All(i => o[i] >= min[i] && o[i] <= max[i])) continue;
                float enter = 0, exit = maxDistance;
                for (int i = 0; i < 3 && enter <= exit; ++i)
                {
                    if (d[i] == 0)
                    {
                        if (o[i] < min[i] || o[i] > max[i]) enter = float.MaxValue;
                        continue;
                    }
                    float t1 = (min[i] - o[i]) / d[i], t2 = (max[i] - o[i]) / d[i];
                    enter = Math.Max(enter, Math.Min(t1, t2));
                    exit = Math.Min(exit, Math.Max(t1, t2));
                }
                if (enter <= exit && enter < nearest)
                {
                    nearest = enter;
                    hitInfo.collider = collider;
                }
            }
            return hitInfo.collider != null;
        }

        /// <summary>Every collider whose box lies within radius of center.</summary>
        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            return SceneColliders.Where(c =>
            {
                float dx = Math.Max(Math.Max(c.Min.x - position.x, 0), position.x - c.Max.x);
                float dy = Math.Max(Math.Max(c.Min.y - position.y, 0), position.y - c.Max.y);
                float dz = Math.Max(Math.Max(c.Min.z - position.z, 0), position.z - c.Max.z);
                return dx * dx + dy * dy + dz * dz <= radius * radius;
            }).ToArray();
        }
    }

    /// <summary>Reads a bundle written as text: a line for each prefab, its name and then the
    /// names of its components. Lines starting with '#' are comments.</summary>
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, GameObject> _prefabs = new();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            AssetBundle bundle = new();
            Assembly stubs = typeof(AssetBundle).Assembly;
            using StreamReader reader = new(stream);
            while (reader.ReadLine() is { } line)
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith('#')) continue;
                GameObject prefab = new(words[0], false);
                foreach (string component in words.Skip(1))
                {
                    prefab.AddComponent(stubs.GetType(component) ?? stubs.GetType("UnityEngine." + component) ??
                        throw new InvalidDataException($"Unknown component {component} on {words[0]}"));
                }
                bundle._prefabs[words[0]] = prefab;
            }
            return bundle;
        }

        public T? LoadAsset<T>(string name) where T : Object =>
            _prefabs.TryGetValue(name, out GameObject? prefab) ? prefab as T : null;
    }

    public class Sprite : Object
    {
    }

    public enum KeyCode
    {
        /// <summary>
        /// This stub has only a handful of keys, while Unity's KeyCode names every key and mouse
        /// button.
        /// </summary>
        None, Backspace, Tab, Return, Escape, Space
    }
}
