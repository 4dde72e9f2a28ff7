/*
 * Decodes the default cloth state reply, whose only payload is the m_bUseDefaultCloth flag read as
 * a bool; doDecode then returns true.
 */
using System;

public class GameMsg_S2C_SetDefaultClothStateRes : GameMsgBase
{
    public bool m_bUseDefaultCloth = false;

    public GameMsg_S2C_SetDefaultClothStateRes() : base((UInt16)GameMsgCode.ResSetDefaultClothState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SetDefaultClothStateRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bUseDefaultCloth = DataIn.GetBool();
        return true;
    }
}
