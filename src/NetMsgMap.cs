using UnityEngine;

namespace NetMsg
{
    /// <summary>
    /// Hands a received message to every processor registered for its number. A processor whose
    /// object has been destroyed is dropped instead, since handlers stay registered for their
    /// object's whole life.
    /// </summary>
    public class NetMsgMap
    {
        public static void DispatchNetMsg(GameMsgBase msg)
        {
            int msgType = msg.getMsgType();
            foreach (NetMsgProcessor processor in NetObserver.GetProcessors(msgType))
            {
                Object owner = processor.Target as Object;
                if (processor.Target is Object && owner == null)
                {
                    NetObserver.RemoveNetMsgProcessor(msgType, processor);
                    continue;
                }
                processor(msg);
            }
        }
    }
}
