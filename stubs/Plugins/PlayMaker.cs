// Stand-in for the PlayMaker plug-in, written for this project from its callers; not PlayMaker's
// code. The state graphs are made in the editor and are not rebuilt: an FSM keeps its variables
// and the events sent to it.
using System.Collections.Generic;
using UnityEngine;

namespace HutongGames.PlayMaker
{
    public class FsmString
    {
        public string Value;
    }

    public class FsmBool
    {
        public bool Value;
    }

    public class FsmInt
    {
        public int Value;
    }

    public class FsmVariables
    {
        private readonly Dictionary<string, FsmString> m_Strings = new Dictionary<string, FsmString>();
        private readonly Dictionary<string, FsmBool> m_Bools = new Dictionary<string, FsmBool>();
        private readonly Dictionary<string, FsmInt> m_Ints = new Dictionary<string, FsmInt>();

        private static T Get<T>(Dictionary<string, T> table, string name) where T : new()
        {
            if (!table.TryGetValue(name, out T v))
                table[name] = v = new T();
            return v;
        }

        public FsmString GetFsmString(string name) { return Get(m_Strings, name); }
        public FsmBool GetFsmBool(string name) { return Get(m_Bools, name); }
        public FsmInt GetFsmInt(string name) { return Get(m_Ints, name); }
    }

    public class Fsm
    {
        public readonly List<string> events = new List<string>();

        public void Event(string fsmEventName)
        {
            events.Add(fsmEventName);
        }
    }
}

public class PlayMakerFSM : MonoBehaviour
{
    private readonly HutongGames.PlayMaker.Fsm m_Fsm = new HutongGames.PlayMaker.Fsm();
    private readonly HutongGames.PlayMaker.FsmVariables m_Variables = new HutongGames.PlayMaker.FsmVariables();

    public HutongGames.PlayMaker.Fsm Fsm
    {
        get { return m_Fsm; }
    }

    public HutongGames.PlayMaker.FsmVariables FsmVariables
    {
        get { return m_Variables; }
    }

    public void SendEvent(string eventName)
    {
        m_Fsm.Event(eventName);
    }
}
