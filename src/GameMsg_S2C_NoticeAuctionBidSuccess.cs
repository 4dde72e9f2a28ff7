using System;

public class GameMsg_S2C_NoticeAuctionBidSuccess : GameMsgBase
{
    public GameMsg_S2C_NoticeAuctionBidSuccess() : base((UInt16)GameMsgCode.ResAuctionBidSuccess)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NoticeAuctionBidSuccess();
    }
}
