using System.Collections.Generic;

/// <summary>
/// The processors registered for each message number; every processor on a number runs.
/// </summary>
public class NetObserver
{
    private static Dictionary<int, List<NetMsgProcessor>> s_Processors = new Dictionary<int, List<NetMsgProcessor>>();

    public static void AddNetMsgProcessor(int msgType, NetMsgProcessor processor)
    {
        List<NetMsgProcessor> list;
        if (!s_Processors.TryGetValue(msgType, out list))
        {
            list = new List<NetMsgProcessor>();
            s_Processors[msgType] = list;
        }
        list.Add(processor);
    }

    public static void AddNetMsgProcessor(GameMsgType msgType, NetMsgProcessor processor)
    {
        AddNetMsgProcessor((int)msgType, processor);
    }

    public static void RemoveNetMsgProcessor(int msgType, NetMsgProcessor processor)
    {
        List<NetMsgProcessor> list;
        if (s_Processors.TryGetValue(msgType, out list))
        {
            list.Remove(processor);
        }
    }

    /// <summary>
    /// A copy, so processors may add or remove others while the message is handled.
    /// </summary>
    public static List<NetMsgProcessor> GetProcessors(int msgType)
    {
        List<NetMsgProcessor> list;
        if (s_Processors.TryGetValue(msgType, out list))
        {
            return new List<NetMsgProcessor>(list);
        }
        return new List<NetMsgProcessor>();
    }
}
