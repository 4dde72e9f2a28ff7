/*
 * Carries one flag, read with GetBool into m_bOpen by doDecode under ResOpenVoteSuc; false until
 * decoded.
 */
using System;

public class GameMsg_S2C_OpenVoteSuc : GameMsgBase
{
    public bool m_bOpen = false;

    public GameMsg_S2C_OpenVoteSuc() : base((UInt16)GameMsgCode.ResOpenVoteSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_OpenVoteSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bOpen = DataIn.GetBool();
        return true;
    }
}
