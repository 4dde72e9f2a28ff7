// Stand-in for the Unity engine, written for this project from its callers; not Unity's code.
// There is no Java runtime here: the platform SDK is not rebuilt, so calls reach nothing and
// what they would return is absent.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        private readonly string m_ClassName;

        public AndroidJavaObject(string className, params object[] args)
        {
            m_ClassName = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Debug.Log("Java call not delivered: " + m_ClassName + "." + methodName);
        }

        // A Java object field comes back as a handle whose calls reach nothing as well.
        public T GetStatic<T>(string fieldName)
        {
            if (typeof(T) == typeof(AndroidJavaObject))
                return (T)(object)new AndroidJavaObject(m_ClassName + "." + fieldName);
            Debug.Log("Java field not available: " + m_ClassName + "." + fieldName);
            return default(T);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
