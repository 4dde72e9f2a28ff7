using System;

public class GameMsg_C2S_GetBlessingRankList : GameMsgBase
{
    public GameMsg_C2S_GetBlessingRankList() : base((UInt16)GameMsgType.MSG_C2S_GetBlessingRankList)
    {
    }
}
