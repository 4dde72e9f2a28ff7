/*
 * Decodes a successful check-in: a uint day ID, one RewardItemElem that decodes itself in place,
 * then money and bind-coin uints, in that order.
 */
using System;

public class GameMsg_S2C_CheckInSuc : GameMsgBase
{
    public uint m_nDayId = 0;
    public RewardItemElem m_Item = new RewardItemElem();
    public uint m_nMoney = 0;
    public uint m_nBindCoin = 0;

    public GameMsg_S2C_CheckInSuc() : base((UInt16)GameMsgCode.CheckInSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CheckInSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nDayId = DataIn.GetUInt();
        // The item reads from the same buffer, so the money read starts right after the item's
        // bytes.
        m_Item.doDecode(DataIn);
        m_nMoney = DataIn.GetUInt();
        m_nBindCoin = DataIn.GetUInt();
        return true;
    }
}
