using System;

public class GameMsg_S2C_RequestAuctionListRes : GameMsgBase
{
    public GameMsg_S2C_RequestAuctionListRes() : base((UInt16)GameMsgCode.ResAuctionList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestAuctionListRes();
    }
}
