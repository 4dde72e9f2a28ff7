/*
 * Decodes festival free gift info as one boolean telling whether the gift has been got. The flag
 * stays false until decoded.
 */
using System;

public class GameMsg_S2C_GetFestivalFreeGiftInfoSuc : GameMsgBase
{
    public bool m_bHasGot = false;

    public GameMsg_S2C_GetFestivalFreeGiftInfoSuc() : base((UInt16)GameMsgCode.GetFestivalFreeGiftInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFestivalFreeGiftInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bHasGot = DataIn.GetBool();
        return true;
    }
}
