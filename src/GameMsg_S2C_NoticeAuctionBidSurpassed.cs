/*
 * Wraps one RewardItemElem under ResAuctionBidSurpassed; the layout is exactly what
 * m_Item.doDecode reads, and decoding always reports success.
 */
using System;

public class GameMsg_S2C_NoticeAuctionBidSurpassed : GameMsgBase
{
    public RewardItemElem m_Item = new RewardItemElem();

    public GameMsg_S2C_NoticeAuctionBidSurpassed() : base((UInt16)GameMsgCode.ResAuctionBidSurpassed)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NoticeAuctionBidSurpassed();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_Item.doDecode(DataIn);
        return true;
    }
}
