// Stand-in for the Unity engine, not Unity's code: the objects of a scene, with only the members that
// the game's scripts and the uScript runtime replacement call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// A copy of the original placed in the scene, with copies of its components' fields.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.tag = original.tag;
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component component in original.components)
            {
                if (component is Transform)
                {
                    continue;
                }
                Component clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            foreach (Component clone in copy.components)
            {
                Host.Wake(clone);
            }
            return copy;
        }

        /// <summary>
        /// The object is gone at the end of the frame, or that many seconds later.
        /// </summary>
        public static void Destroy(GameObject obj, float t = 0f)
        {
            Host.Destroy(obj, t);
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool inScene;
        internal bool destroyed;

        public GameObject(string name) : this(name, true)
        {
        }

        /// <summary>
        /// A prefab is made with inScene false: it doesn't run until it is instantiated.
        /// </summary>
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            if (inScene)
            {
                Host.Add(this);
            }
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (inScene)
            {
                Host.Wake(component);
            }
            return component;
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Host.scene.Find(obj => obj.CompareTag(tag));
        }

        /// <summary>
        /// Calls the named method, whatever its access, on every component that has it.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components.ToArray())
            {
                Host.Send(component, methodName, value);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool started;

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    public class MonoBehaviour : Component
    {
        public bool useGUILayout = true;

        public void Invoke(string methodName, float time)
        {
            Host.Invoke(this, methodName, time);
        }
    }

    public enum Space
    {
        World,
        Self
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        /// <summary>
        /// Space.Self turns the translation by this rotation first; Space.World doesn't.
        /// </summary>
        public void Translate(Vector3 translation, Space relativeTo = Space.Self)
        {
            Translate(translation, relativeTo == Space.Self ? this : null);
        }

        /// <summary>
        /// A non-null relativeTo turns the translation by its rotation first; null is world space.
        /// </summary>
        public void Translate(Vector3 translation, Transform relativeTo)
        {
            position = position + (relativeTo != null ? relativeTo.rotation * translation : translation);
        }
    }
}
