using System;

public class GameMsg_S2C_RequestAuctionBidRes : GameMsgBase
{
    public GameMsg_S2C_RequestAuctionBidRes() : base((UInt16)GameMsgCode.ResAuctionBid)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestAuctionBidRes();
    }
}
