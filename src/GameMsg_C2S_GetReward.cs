using System;

public class GameMsg_C2S_GetReward : GameMsgBase
{
    public GameMsg_C2S_GetReward() : base((UInt16)GameMsgType.MSG_C2S_GetReward)
    {
    }
}
