/*
 * Carries a failed response to an amusement invite. doDecode reads a single string with
 * GetPerfixString into m_strError, which stays empty until decoding runs.
 */
using System;

public class GameMsg_S2C_AmusementInviteResponseFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_AmusementInviteResponseFail() : base((UInt16)GameMsgCode.ResAmusementInviteResponseFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AmusementInviteResponseFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}
