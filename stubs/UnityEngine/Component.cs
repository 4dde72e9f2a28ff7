// Stand-in for the Unity engine, written for this project from its callers; not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject
        {
            get { return m_GameObject; }
        }

        public Transform transform
        {
            get { return m_GameObject.m_Transform; }
        }

        public override string name
        {
            get { return m_GameObject.name; }
            set { m_GameObject.name = value; }
        }

        public string tag
        {
            get { return m_GameObject.tag; }
            set { m_GameObject.tag = value; }
        }

        public T GetComponent<T>()
        {
            return m_GameObject.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return m_GameObject.GetComponent(type);
        }

        public T[] GetComponents<T>()
        {
            return m_GameObject.GetComponents<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return m_GameObject.GetComponentInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return m_GameObject.GetComponentsInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return m_GameObject.GetComponentsInChildren<T>(includeInactive);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            m_GameObject.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, object value)
        {
            m_GameObject.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            m_GameObject.SendMessage(methodName, options);
        }

        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            m_GameObject.SendMessageUpwards(methodName, value, options);
        }

        internal virtual Component CloneComponent()
        {
            // MemberwiseClone copies every field, including private ones without SerializeField,
            // which Unity's Instantiate leaves at their initial values. Reference fields start out
            // shared with the original, and only GameObject.Remap replaces some of them.
            return (Component)MemberwiseClone();
        }

        internal override void DoDestroy()
        {
            if (m_Destroyed)
                return;
            // Destroying a Transform here destroys its whole object, whereas Unity refuses and
            // logs an error telling the caller to destroy the GameObject instead.
            if (this is Transform)
            {
                m_GameObject.DoDestroy();
                return;
            }
            Behaviour b = this as Behaviour;
            if (b is object)
                b.OnBecameInactive(true);
            base.DoDestroy();
            if (b is object && b.m_Awoken)
                b.Message("OnDestroy");
            m_GameObject.m_Components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;
        internal bool m_Awoken;
        internal bool m_Live;
        internal bool m_Started;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value)
                    return;
                m_Enabled = value;
                if (m_GameObject == null || !m_GameObject.activeInHierarchy)
                    return;
                if (value)
                    OnBecameActive();
                else
                    OnBecameInactive(false);
            }
        }

        // Live: enabled on an object active in the hierarchy, so the frame step runs it.
        internal void OnBecameActive()
        {
            if (m_Destroyed)
                return;
            if (!m_Awoken)
            {
                m_Awoken = true;
                Message("Awake");
            }
            if (m_Enabled && !m_Live && m_GameObject.activeInHierarchy)
            {
                m_Live = true;
                EngineLoop.s_Live.Add(this);
                Message("OnEnable");
            }
        }

        internal void OnBecameInactive(bool stopRoutines)
        {
            if (!m_Live)
                return;
            m_Live = false;
            EngineLoop.s_Live.Remove(this);
            Message("OnDisable");
            if (stopRoutines)
                StopRoutines();
        }

        internal virtual void Message(string method)
        {
        }

        internal virtual void StopRoutines()
        {
        }

        internal override Component CloneComponent()
        {
            Behaviour b = (Behaviour)base.CloneComponent();
            b.m_Awoken = false;
            b.m_Live = false;
            b.m_Started = false;
            return b;
        }
    }
}
