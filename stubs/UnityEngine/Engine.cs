// Stand-in for the Unity engine, not Unity's code: input, time, log, levels, saved settings and the
// plain components, with only the members that the game's scripts and the uScript runtime
// replacement call, and the setters that the host program uses.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        Space,
        DownArrow
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> pressedThisFrame = new HashSet<KeyCode>();

        public static float GetAxis(string axisName)
        {
            float value;
            axes.TryGetValue(axisName, out value);
            return value;
        }

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }

        /// <summary>
        /// True in the first frame after the key went down only.
        /// </summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return pressedThisFrame.Contains(key);
        }

        /// <summary>
        /// For the host: the axis stays at this value until it is set again.
        /// </summary>
        public static void SetAxis(string axisName, float value)
        {
            axes[axisName] = value;
        }

        public static void Press(KeyCode key)
        {
            if (held.Add(key))
            {
                pressedThisFrame.Add(key);
            }
        }

        public static void Release(KeyCode key)
        {
            held.Remove(key);
        }

        internal static void EndFrame()
        {
            pressedThisFrame.Clear();
        }

        internal static void Reset()
        {
            axes.Clear();
            held.Clear();
            pressedThisFrame.Clear();
        }
    }

    public static class Time
    {
        internal static int frameCount;

        /// <summary>
        /// Every frame lasts a fixed 0.02 s.
        /// </summary>
        public static float deltaTime
        {
            get { return 0.02f; }
        }

        public static float smoothDeltaTime
        {
            get { return deltaTime; }
        }

        public static float fixedDeltaTime
        {
            get { return deltaTime; }
        }

        public static float time
        {
            get { return frameCount * deltaTime; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        /// <summary>
        /// Pauses the editor in Unity; there is no editor here.
        /// </summary>
        public static void Break()
        {
        }
    }

    public static class Application
    {
        /// <summary>
        /// At the end of the frame every scene object is destroyed and the host builds the level.
        /// </summary>
        public static void LoadLevel(int index)
        {
            Host.pendingLevel = index;
        }

        public static void Quit()
        {
            Host.Quit();
        }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        /// <summary>
        /// 0 for a key that was never set.
        /// </summary>
        public static int GetInt(string key)
        {
            int value;
            ints.TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class Material : Object
    {
    }

    public class Renderer : Component
    {
        public Material[] materials = new Material[0];
    }

    /// <summary>
    /// A sphere of this radius about the object's position; two that overlap trigger each other.
    /// </summary>
    public class Collider : Component
    {
        public float radius = 0.5f;
    }

    public class AddComponentMenuAttribute : Attribute
    {
        public AddComponentMenuAttribute(string menuName)
        {
        }
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// Only for the scripts' using directives: they call nothing here.
    /// </summary>
    internal static class Namespace
    {
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Only for the scripts' using directives: they call nothing here.
    /// </summary>
    internal static class Namespace
    {
    }
}
