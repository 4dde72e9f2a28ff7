/*
 * Wraps one RewardItemElem: doDecode delegates all reading to m_Item.doDecode under the
 * ResAuctionBidSuccess code and always returns true.
 */
using System;

public class GameMsg_S2C_NoticeAuctionBidSuccess : GameMsgBase
{
    public RewardItemElem m_Item = new RewardItemElem();

    public GameMsg_S2C_NoticeAuctionBidSuccess() : base((UInt16)GameMsgCode.ResAuctionBidSuccess)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NoticeAuctionBidSuccess();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_Item.doDecode(DataIn);
        return true;
    }
}
