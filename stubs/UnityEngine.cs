// Stand-in for the Unity engine, which is not on these machines: only what src/ and example/ call.
using System.Reflection;

namespace UnityEngine
{
    public class Object { public string name; }
    public class Sprite : Object { }
    public class MonoBehaviour { }

    public class GameObject : Object
    {
        private static List<GameObject> scene = new();
        private List<object> components = new();

        public GameObject(string name) { this.name = name; scene.Add(this); }
        public static GameObject Find(string name) => scene.Find(o => o.name == name);
        public T AddComponent<T>() where T : new() { T c = new(); components.Add(c); return c; }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Unknown methods are skipped silently here; Unity by default logs an error when a message
        /// has no receiver.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (object c in components)
                c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
        }
    }

    public class SpriteRenderer { public Sprite sprite; public bool enabled; }
    /// <summary>
    /// Settable here; in Unity isVisible is read-only.
    /// </summary>
    public class MeshRenderer { public bool isVisible; }

    public static class Resources
    {
        public static T[] LoadAll<T>(string path) where T : Object, new() =>
            Directory.GetFiles(Path.Combine("Resources", path)).Order()
                .Select(f => new T { name = Path.GetFileNameWithoutExtension(f) }).ToArray();
    }

    public enum TouchPhase { Ended }
    public struct Touch { public TouchPhase phase; }

    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
    }
}

namespace UnityEngine.Video
{
    public class VideoPlayer
    {
        public bool isPlaying;
        public void Play() => isPlaying = true;
        public void Pause() => isPlaying = false;
    }
}
