/*
 * Decodes a friend application failure whose only payload is the m_strError string, read with
 * GetPerfixString; doDecode then returns true.
 */
using System;

public class GameMsg_S2C_SendFriendApplyFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_SendFriendApplyFail() : base((UInt16)GameMsgCode.SendFriendApplyFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendFriendApplyFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}
