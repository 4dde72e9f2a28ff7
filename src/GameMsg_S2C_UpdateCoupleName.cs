/*
 * Carries a single prefixed string, m_NewName, which doDecode reads from DataIn; the field starts
 * as an empty string before decoding.
 */
using System;

public class GameMsg_S2C_UpdateCoupleName : GameMsgBase
{
    public string m_NewName = string.Empty;

    public GameMsg_S2C_UpdateCoupleName() : base((UInt16)GameMsgCode.UpdateCoupleName)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCoupleName();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_NewName = DataIn.GetPerfixString();
        return true;
    }
}
