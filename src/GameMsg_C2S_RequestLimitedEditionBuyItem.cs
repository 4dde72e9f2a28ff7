using System;

public class GameMsg_C2S_RequestLimitedEditionBuyItem : GameMsgBase
{
    public GameMsg_C2S_RequestLimitedEditionBuyItem() : base((UInt16)GameMsgType.MSG_C2S_RequestLimitedEditionBuyItem)
    {
    }
}
