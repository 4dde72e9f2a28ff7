using System;

public class GameMsg_C2S_RequestGroupBuyingList : GameMsgBase
{
    public GameMsg_C2S_RequestGroupBuyingList() : base((UInt16)GameMsgType.MSG_C2S_RequestGroupBuyingList)
    {
    }
}
