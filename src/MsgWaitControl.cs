using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The waiting screen shown while a request is out. It stays up until one of the awaited
/// messages is dispatched or StopWaiting is called; a new StartWaiting replaces the old wait.
/// </summary>
public class MsgWaitControl : MonoBehaviour
{
    private static MsgWaitControl s_Control;
    private static List<int> s_WaitTypes = new List<int>();
    private static NetMsgProcessor s_Processor;

    public static void StartWaiting(params GameMsgType[] msgTypes)
    {
        StopWaiting();

        // A processor of an earlier wait may still be called for a message that is being
        // dispatched; only the current one stops the wait.
        NetMsgProcessor processor = null;
        processor = delegate(GameMsgBase msg)
        {
            if (s_Processor == processor)
            {
                StopWaiting();
            }
        };
        s_Processor = processor;
        foreach (GameMsgType msgType in msgTypes)
        {
            NetObserver.AddNetMsgProcessor(msgType, processor);
            s_WaitTypes.Add((int)msgType);
        }

        if (s_Control == null)
        {
            GameObject go = UIWndLoader.LoadPrefab(typeof(MsgWaitControl));
            DontDestroyOnLoad(go);
            s_Control = go.GetComponent<MsgWaitControl>();
        }
        s_Control.gameObject.SetActive(true);
    }

    public static void StopWaiting()
    {
        foreach (int msgType in s_WaitTypes)
        {
            NetObserver.RemoveNetMsgProcessor(msgType, s_Processor);
        }
        s_WaitTypes.Clear();
        s_Processor = null;

        if (s_Control != null)
        {
            s_Control.gameObject.SetActive(false);
        }
    }
}
