using System;

public class GameMsg_C2S_GetCoupleInfo : GameMsgBase
{
    public GameMsg_C2S_GetCoupleInfo() : base((UInt16)GameMsgType.MSG_C2S_GetCoupleInfo)
    {
    }
}
