/*
 * Decodes constellation match info: an open flag, then the remaining open time as an unsigned int.
 */
using System;

public class GameMsg_S2C_GetConstellationMatchInfoRes : GameMsgBase
{
    public bool m_bIsOpen = false;
    public uint m_nLeftOpenTime = 0;

    public GameMsg_S2C_GetConstellationMatchInfoRes() : base((UInt16)GameMsgCode.ResGetConstellationMatchInfoRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetConstellationMatchInfoRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bIsOpen = DataIn.GetBool();
        // The time is read regardless of the flag because the layout is fixed.
        m_nLeftOpenTime = DataIn.GetUInt();
        return true;
    }
}
