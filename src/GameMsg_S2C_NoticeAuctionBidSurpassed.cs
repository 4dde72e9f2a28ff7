using System;

public class GameMsg_S2C_NoticeAuctionBidSurpassed : GameMsgBase
{
    public GameMsg_S2C_NoticeAuctionBidSurpassed() : base((UInt16)GameMsgCode.ResAuctionBidSurpassed)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NoticeAuctionBidSurpassed();
    }
}
