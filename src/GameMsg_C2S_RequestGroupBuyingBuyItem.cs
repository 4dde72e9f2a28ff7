using System;

public class GameMsg_C2S_RequestGroupBuyingBuyItem : GameMsgBase
{
    public GameMsg_C2S_RequestGroupBuyingBuyItem() : base((UInt16)GameMsgType.MSG_C2S_RequestGroupBuyingBuyItem)
    {
    }
}
