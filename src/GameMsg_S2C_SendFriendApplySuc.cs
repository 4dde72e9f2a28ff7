/*
 * Decodes a friend application success whose only payload is the m_strName string, read with
 * GetPerfixString; doDecode then returns true.
 */
using System;

public class GameMsg_S2C_SendFriendApplySuc : GameMsgBase
{
    public string m_strName = string.Empty;

    public GameMsg_S2C_SendFriendApplySuc() : base((UInt16)GameMsgCode.SendFriendApplySuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendFriendApplySuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strName = DataIn.GetPerfixString();
        return true;
    }
}
