/*
 * Decodes bind info as two booleans, the open flag then the has-bind flag. Reading them in the
 * other order would swap their meaning.
 */
using System;

public class GameMsg_S2C_GetBindInfoSuc : GameMsgBase
{
    public bool m_bOpen = false;
    public bool m_bHasBind = false;

    public GameMsg_S2C_GetBindInfoSuc() : base((UInt16)GameMsgCode.S2CGetBindInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBindInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bOpen = DataIn.GetBool();
        m_bHasBind = DataIn.GetBool();
        return true;
    }
}
