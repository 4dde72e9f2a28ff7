using System;

public class GameMsg_C2S_RequestAuctionBid : GameMsgBase
{
    public GameMsg_C2S_RequestAuctionBid() : base((UInt16)GameMsgType.MSG_C2S_RequestAuctionBid)
    {
    }
}
