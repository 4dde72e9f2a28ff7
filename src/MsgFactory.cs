using System;
using System.Collections.Generic;

/// <summary>
/// Builds the message class registered for a code. A later registration of a code replaces the
/// earlier one.
/// </summary>
public class MsgFactory
{
    public delegate GameMsgBase CreateMsg();

    private static Dictionary<UInt16, CreateMsg> s_ProductLines = new Dictionary<UInt16, CreateMsg>();

    public static void AddProductLine(CreateMsg creator, UInt16 msgType)
    {
        s_ProductLines[msgType] = creator;
    }

    /// <summary>
    /// Null for a code that nobody registered.
    /// </summary>
    public static GameMsgBase CreateMessage(UInt16 msgType)
    {
        CreateMsg creator;
        if (s_ProductLines.TryGetValue(msgType, out creator))
        {
            return creator();
        }
        return null;
    }
}
