// Stand-in for the Unity engine (not the engine): GameObject and Transform, with only the members
// the scripts call. The scene is the list of live objects; AddComponent runs Awake at once.
using System.Collections;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        private static readonly List<GameObject> scene = new List<GameObject>();

        private readonly List<Component> components = new List<Component>();

        public string tag { get; set; } = "Untagged";

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            attach(transform);
            scene.Add(this);
        }

        public static GameObject Find(string name)
        {
            return scene.Find(go => go.name == name && go.activeInHierarchy);
        }

        public static GameObject FindWithTag(string tag)
        {
            return scene.Find(go => go.tag == tag && go.activeInHierarchy);
        }

        public void SetActive(bool value)
        {
            // Only sets the flag; Unity would also call OnEnable or OnDisable.
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(component => component is T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(System.Type componentType)
        {
            Component component = (Component)System.Activator.CreateInstance(componentType);
            attach(component);
            return component;
        }

        /// <summary>Calls the named method on every script of this object that has one.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // An object with no matching method is passed over silently; Unity's default logs an
            // error for a message with no receiver.
            foreach (Component component in components.ToArray())
            {
                (component as MonoBehaviour)?.call(methodName, value);
            }
        }

        private void attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            (component as MonoBehaviour)?.call("Awake", null);
        }

        internal GameObject copy()
        {
            GameObject copy = new GameObject(name) { tag = tag, activeSelf = activeSelf };
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            foreach (Component component in components)
            {
                if (component != transform)
                {
                    copy.attach(component.copy());
                }
            }
            foreach (Transform child in transform)
            {
                child.gameObject.copy().transform.parent = copy.transform;
            }
            return copy;
        }

        internal void destroy()
        {
            scene.Remove(this);
            foreach (Transform child in transform)
            {
                child.gameObject.destroy();
            }
        }
    }

    public sealed class Transform : Component, IEnumerable
    {
        private readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                // Keeps the local position as it is; Unity keeps the world position.
                value?.children.Add(this);
            }
        }

        /// <summary>The child at a path of names such as "Text/StoryText", or null.</summary>
        public Transform FindChild(string path)
        {
            Transform found = this;
            foreach (string childName in path.Split('/'))
            {
                found = found?.children.Find(child => child.gameObject.name == childName);
            }
            return found;
        }

        public IEnumerator GetEnumerator()
        {
            return children.GetEnumerator();
        }
    }
}
