/*
 * Decodes CD key info, a single boolean telling whether the feature is open. The flag stays false
 * until decoded.
 */
using System;

public class GameMsg_S2C_GetCDKeyInfoSuc : GameMsgBase
{
    public bool m_bOpen = false;

    public GameMsg_S2C_GetCDKeyInfoSuc() : base((UInt16)GameMsgCode.GetCDKeyInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCDKeyInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bOpen = DataIn.GetBool();
        return true;
    }
}
