using System;

public class GameMsg_C2S_RequestAuctionList : GameMsgBase
{
    public GameMsg_C2S_RequestAuctionList() : base((UInt16)GameMsgType.MSG_C2S_RequestAuctionList)
    {
    }
}
