// Stand-in for the Unity engine, written for this project from its callers; not Unity's code.
// The host's side of the engine: the example and the tests run frames and load scenes here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<Behaviour> s_Live = new List<Behaviour>();
        internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        private static readonly List<(Object obj, float time)> s_ToDestroy = new List<(Object, float)>();

        public const float DefaultDeltaTime = 1f / 30f;

        public static bool QuitRequested { get; internal set; }

        internal static void QueueDestroy(Object obj, float time)
        {
            s_ToDestroy.Add((obj, time));
        }

        public static void Step()
        {
            Step(DefaultDeltaTime);
        }

        // One frame: Start where due, Update, coroutines, LateUpdate, then pending destroys.
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Time.frameCount++;

            Behaviour[] live = s_Live.ToArray();
            foreach (Behaviour b in live)
            {
                if (b.m_Live && !b.m_Started)
                {
                    b.m_Started = true;
                    b.Message("Start");
                }
            }
            foreach (Behaviour b in live)
                if (b.m_Live)
                    b.Message("Update");
            foreach (Coroutine c in s_Coroutines.ToArray())
                if (c.IsDue())
                    c.Advance();
            foreach (Behaviour b in live)
                if (b.m_Live)
                    b.Message("LateUpdate");

            foreach (var pending in s_ToDestroy.ToArray())
            {
                if (pending.time <= Time.time)
                {
                    s_ToDestroy.Remove(pending);
                    pending.obj.DoDestroy();
                }
            }
            Input.EndFrame();
        }

        // Loading a scene destroys every root object not kept with DontDestroyOnLoad.
        public static void LoadScene(string name)
        {
            Application.loadedLevelName = name;
            foreach (GameObject go in GameObject.s_All.ToArray())
                if (go.m_Transform.m_Parent == null && !go.m_DontDestroyOnLoad)
                    go.DoDestroy();
        }

        public static IEnumerable<GameObject> RootObjects()
        {
            return GameObject.s_All.FindAll(go => go.m_Transform.m_Parent == null && !go.m_Destroyed);
        }
    }
}
