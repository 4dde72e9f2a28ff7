using System;

public class GameMsg_C2S_RequestLimitedEditionList : GameMsgBase
{
    public GameMsg_C2S_RequestLimitedEditionList() : base((UInt16)GameMsgType.MSG_C2S_RequestLimitedEditionList)
    {
    }
}
