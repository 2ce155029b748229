// Stands in for the Unity engine: what the scripts and the host call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2(float x, float y)
    {
        public float x = x, y = y;
        public static Vector2 right => new(1, 0);
        public static Vector2 left => new(-1, 0);
        public static Vector2 up => new(0, 1);
        public static Vector2 zero => new();
        public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
    }

    public struct Vector3(float x, float y, float z) { public float x = x, y = y, z = z; }

    public class Transform { public Vector3 position; }
    public class Rigidbody2D { public Vector2 velocity; }
    public class SpriteRenderer { public bool flipX; }
    public class Collision2D { public GameObject gameObject; }

    public class Animator
    {
        Dictionary<string, bool> bools = new();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.GetValueOrDefault(name);
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour
    {
        public Transform transform = new();
        /// <summary>
        /// Only this script's method runs, and it is silently skipped if missing; Unity reaches
        /// every script on the object and logs an error without a receiver.
        /// </summary>
        public void SendMessage(string methodName, params object[] args) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
    }

    public static class Input
    {
        public static HashSet<string> held = new(), last = new();
        public static bool mousePressed;
        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetKeyUp(string name) => last.Contains(name) && !held.Contains(name);
        /// <summary>
        /// True each frame a click is held; Unity gives true only on the press frame.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && mousePressed;
    }

    public static class Application
    {
        public static bool quitting;
        public static void Quit() => quitting = true;
    }
}

namespace UnityEngine.UI { public class Text { public string text; } }

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int lastLoaded = -1;
        public static void LoadScene(int sceneBuildIndex) => lastLoaded = sceneBuildIndex;
    }
}
