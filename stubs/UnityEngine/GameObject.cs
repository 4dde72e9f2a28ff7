// Stand-in for the Unity engine, written for this project from its callers; not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver,
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_All = new List<GameObject>();

        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_DontDestroyOnLoad;
        // A template that stands for a prefab asset: kept inactive, so it never runs, while its
        // clones come out active, as an instantiated prefab does.
        internal bool m_Prefab;
        internal float m_ActivatedAt;

        public int layer;
        /// <summary>
        /// Any string is accepted here; Unity throws when a tag that is not defined in the project
        /// is assigned.
        /// </summary>
        public string tag = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            m_ActivatedAt = Time.time;
            s_All.Add(this);
        }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public Collider collider
        {
            get { return GetComponent<Collider>(); }
        }

        public Animation animation
        {
            get { return GetComponent<Animation>(); }
        }

        public bool activeSelf
        {
            get { return m_ActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                    if (!t.m_GameObject.m_ActiveSelf)
                        return false;
                return !m_Destroyed;
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value)
                return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            if (was != activeInHierarchy)
                OnHierarchyActiveChanged(!was);
        }

        // Runs Awake/OnEnable or OnDisable through the part of the tree whose state changed.
        internal void OnHierarchyActiveChanged(bool active)
        {
            if (active)
                m_ActivatedAt = Time.time;
            foreach (Component c in m_Components.ToArray())
            {
                Behaviour b = c as Behaviour;
                if (b == null)
                    continue;
                if (active)
                    b.OnBecameActive();
                else
                    b.OnBecameInactive(true);
            }
            foreach (Transform child in m_Transform.m_Children.ToArray())
            {
                if (child.m_GameObject.m_ActiveSelf)
                    child.m_GameObject.OnHierarchyActiveChanged(active);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(req.m_Type) == null)
                    AddComponent(req.m_Type);
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            Behaviour b = c as Behaviour;
            if (b != null && activeInHierarchy)
                b.OnBecameActive();
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_Components)
                if (c is T t && !c.m_Destroyed)
                    return t;
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c) && !c.m_Destroyed)
                    return c;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
                if (c.GetType().Name == type && !c.m_Destroyed)
                    return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in m_Components)
                if (c is T t && !c.m_Destroyed)
                    list.Add(t);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy)
                return default(T);
            T found = GetComponent<T>();
            if (found != null)
                return found;
            foreach (Transform child in m_Transform.m_Children)
            {
                found = child.m_GameObject.GetComponentInChildren<T>();
                if (found != null)
                    return found;
            }
            return default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            CollectInChildren(list, includeInactive);
            return list.ToArray();
        }

        private void CollectInChildren<T>(List<T> list, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
                return;
            list.AddRange(GetComponents<T>());
            foreach (Transform child in m_Transform.m_Children)
                child.m_GameObject.CollectInChildren(list, includeInactive);
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value)
        {
            SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // The object first, then each ancestor in turn.
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
                received |= t.m_GameObject.Deliver(methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessageUpwards " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (GameObject go in SelfAndDescendants())
                received |= go.Deliver(methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }

        private bool Deliver(string methodName, object value)
        {
            if (!activeInHierarchy)
                return false;
            bool received = false;
            foreach (Component c in m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && !mb.m_Destroyed)
                    received |= mb.CallMessage(methodName, value);
            }
            return received;
        }

        internal List<GameObject> SelfAndDescendants()
        {
            List<GameObject> list = new List<GameObject> { this };
            for (int i = 0; i < list.Count; i++)
                foreach (Transform child in list[i].m_Transform.m_Children)
                    list.Add(child.m_GameObject);
            return list;
        }

        public static GameObject Find(string name)
        {
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in s_All)
            {
                if (go.m_Destroyed || go.name != parts[parts.Length - 1] || !go.activeInHierarchy)
                    continue;
                Transform t = go.m_Transform;
                int i = parts.Length - 1;
                while (i > 0 && t.m_Parent != null && t.m_Parent.name == parts[i - 1])
                {
                    t = t.m_Parent;
                    i--;
                }
                if (i == 0 && (!name.StartsWith("/") || t.m_Parent == null))
                    return go;
            }
            return null;
        }

        internal override void DoDestroy()
        {
            if (m_Destroyed)
                return;
            if (activeInHierarchy)
                OnHierarchyActiveChanged(false);
            foreach (GameObject go in SelfAndDescendants())
            {
                foreach (Component c in go.m_Components.ToArray())
                    if (!(c is Transform))
                        c.DoDestroy();
                go.m_Transform.m_Destroyed = true;
                go.m_Destroyed = true;
                s_All.Remove(go);
            }
            m_Transform.SetParentRaw(null);
        }

        // Copies this tree under parent and points every reference into the tree at the copy,
        // as the engine does for serialized fields.
        internal GameObject Clone(Transform parent)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject clone = CloneTree(map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Value is Component comp && !(comp is Transform))
                    Remap(comp, map);
            }
            clone.name = name + "(Clone)";
            if (m_Prefab)
            {
                clone.m_Prefab = false;
                clone.m_ActiveSelf = true;
            }
            clone.m_Transform.SetParentRaw(parent);
            clone.m_Transform.m_LocalPosition = m_Transform.m_LocalPosition;
            clone.m_Transform.m_LocalRotation = m_Transform.m_LocalRotation;
            clone.m_Transform.m_LocalScale = m_Transform.m_LocalScale;
            if (clone.activeInHierarchy)
                clone.OnHierarchyActiveChanged(true);
            return clone;
        }

        private GameObject CloneTree(Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(name);
            go.m_ActiveSelf = m_ActiveSelf;
            go.m_Prefab = m_Prefab;
            go.layer = layer;
            go.tag = tag;
            map[this] = go;
            map[m_Transform] = go.m_Transform;
            go.m_Transform.m_LocalPosition = m_Transform.m_LocalPosition;
            go.m_Transform.m_LocalRotation = m_Transform.m_LocalRotation;
            go.m_Transform.m_LocalScale = m_Transform.m_LocalScale;
            foreach (Component c in m_Components)
            {
                if (c is Transform || c.m_Destroyed)
                    continue;
                Component copy = c.CloneComponent();
                copy.m_GameObject = go;
                go.m_Components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in m_Transform.m_Children)
            {
                GameObject childCopy = child.m_GameObject.CloneTree(map);
                childCopy.m_Transform.SetParentRaw(go.m_Transform);
            }
            return go;
        }

        private static void Remap(Component comp, Dictionary<Object, Object> map)
        {
            for (Type t = comp.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(comp);
                    if (v is Object o && map.TryGetValue(o, out Object mapped))
                    {
                        f.SetValue(comp, mapped);
                    }
                    else if (v is Array arr && typeof(Object).IsAssignableFrom(arr.GetType().GetElementType()))
                    {
                        Array copy = (Array)arr.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if (copy.GetValue(i) is Object e && map.TryGetValue(e, out Object me))
                                copy.SetValue(me, i);
                        f.SetValue(comp, copy);
                    }
                    else if (v is IList list && v.GetType().IsGenericType && typeof(Object).IsAssignableFrom(v.GetType().GetGenericArguments()[0]))
                    {
                        IList copy = (IList)Activator.CreateInstance(v.GetType());
                        foreach (object e in list)
                            copy.Add(e is Object eo && map.TryGetValue(eo, out Object me) ? me : e);
                        f.SetValue(comp, copy);
                    }
                }
            }
        }
    }
}
