/*
 * Decodes festival wish info: the wish count as a ushort, then the next wish cost as a uint. This
 * is the same trailing pair the wish success message carries.
 */
using System;

public class GameMsg_S2C_GetFestivalWishInfoSuc : GameMsgBase
{
    public ushort m_nWishCount = 0;
    public uint m_nNextWishCost = 0;

    public GameMsg_S2C_GetFestivalWishInfoSuc() : base((UInt16)GameMsgCode.GetFestivalWishInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFestivalWishInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nWishCount = DataIn.GetUShort();
        m_nNextWishCost = DataIn.GetUInt();
        return true;
    }
}
