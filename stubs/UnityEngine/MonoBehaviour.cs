// Stand-in for the Unity engine, written for this project from its callers; not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        private static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();

        internal List<Coroutine> m_Coroutines = new List<Coroutine>();

        private static MethodInfo FindMethod(Type type, string name)
        {
            if (s_Methods.TryGetValue((type, name), out MethodInfo found))
                return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length <= 1)
                    {
                        found = m;
                        break;
                    }
                }
                if (found != null)
                    break;
            }
            s_Methods[(type, name)] = found;
            return found;
        }

        // Calls the named method the way the engine delivers messages; a returned IEnumerator
        // runs as a coroutine. False when this behaviour has no such method.
        internal bool CallMessage(string method, object value)
        {
            MethodInfo m = FindMethod(GetType(), method);
            if (m == null)
                return false;
            object[] args = m.GetParameters().Length == 0 ? null : new object[] { value };
            object result;
            try
            {
                result = m.Invoke(this, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return true;
            }
            if (result is IEnumerator routine)
                StartCoroutine(routine);
            return true;
        }

        internal override void Message(string method)
        {
            CallMessage(method, null);
        }

        internal override void StopRoutines()
        {
            StopAllCoroutines();
        }

        internal override Component CloneComponent()
        {
            MonoBehaviour mb = (MonoBehaviour)base.CloneComponent();
            mb.m_Coroutines = new List<Coroutine>();
            return mb;
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!CanStartCoroutine())
                return null;
            Coroutine c = new Coroutine(this, routine, null);
            m_Coroutines.Add(c);
            c.Advance();
            return c;
        }

        // As the engine does, a coroutine starts only on an object active in the hierarchy.
        private bool CanStartCoroutine()
        {
            if (gameObject.activeInHierarchy)
                return true;
            Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
            return false;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            if (!CanStartCoroutine())
                return null;
            MethodInfo m = FindMethod(GetType(), methodName);
            // A name with no matching method throws a NullReferenceException here, where Unity
            // logs that the coroutine couldn't be started and returns null.
            IEnumerator routine = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new object[] { value });
            Coroutine c = new Coroutine(this, routine, methodName);
            m_Coroutines.Add(c);
            c.Advance();
            return c;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine c in m_Coroutines.ToArray())
                if (c.m_Routine == routine)
                    c.Stop();
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null)
                routine.Stop();
        }

        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in m_Coroutines.ToArray())
                if (c.m_MethodName == methodName)
                    c.Stop();
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in m_Coroutines.ToArray())
                c.Stop();
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal readonly string m_MethodName;
        private readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        private int m_ResumeFrame;
        private float m_ResumeTime;
        private Func<bool> m_WaitUntil;
        internal bool m_Done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_MethodName = methodName;
            m_Stack.Push(routine);
            EngineLoop.s_Coroutines.Add(this);
        }

        internal void Stop()
        {
            m_Done = true;
            m_Owner.m_Coroutines.Remove(this);
            EngineLoop.s_Coroutines.Remove(this);
        }

        internal bool IsDue()
        {
            return !m_Done && Time.frameCount >= m_ResumeFrame && Time.time >= m_ResumeTime && (m_WaitUntil == null || m_WaitUntil());
        }

        // Runs the routine until it waits: null and end of frame wait one frame, WaitForSeconds
        // waits for the time, a nested IEnumerator runs at once and the parent waits for it, a
        // Coroutine or a loading object is waited on until done.
        internal void Advance()
        {
            m_WaitUntil = null;
            m_ResumeTime = 0f;
            while (!m_Done)
            {
                IEnumerator top = m_Stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Stop();
                    return;
                }
                if (m_Done)
                    return;
                if (!more)
                {
                    m_Stack.Pop();
                    if (m_Stack.Count == 0)
                    {
                        Stop();
                        return;
                    }
                    continue;
                }
                object current = top.Current;
                // Every yield other than a nested IEnumerator waits at least until the next frame,
                // so WaitForEndOfFrame resumes a frame later here, unlike Unity, which resumes it
                // at the end of the current frame.
                m_ResumeFrame = Time.frameCount + 1;
                if (current is IEnumerator nested)
                {
                    m_Stack.Push(nested);
                    continue;
                }
                if (current is WaitForSeconds wait)
                    m_ResumeTime = Time.time + wait.m_Seconds;
                else if (current is Coroutine other)
                {
                    if (other.m_Done)
                        continue;
                    m_WaitUntil = () => other.m_Done;
                }
                else if (current is WWW www)
                    m_WaitUntil = () => www.isDone;
                return;
            }
        }
    }
}
