/*
 * Decodes a friend desire failure whose only payload is the m_strError string, read with
 * GetPerfixString; doDecode then returns true.
 */
using System;

public class GameMsg_S2C_SendFriendDesireFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_SendFriendDesireFail() : base((UInt16)GameMsgCode.SendFriendDesireFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendFriendDesireFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}
