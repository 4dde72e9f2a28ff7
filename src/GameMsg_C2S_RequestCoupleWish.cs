using System;

public class GameMsg_C2S_RequestCoupleWish : GameMsgBase
{
    public GameMsg_C2S_RequestCoupleWish() : base((UInt16)GameMsgType.MSG_C2S_RequestCoupleWish)
    {
    }
}
