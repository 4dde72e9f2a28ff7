using System;

public class GameMsg_C2S_RequestMyDanceGroup : GameMsgBase
{
    public GameMsg_C2S_RequestMyDanceGroup() : base((UInt16)GameMsgType.MSG_C2S_RequestMyDanceGroup)
    {
    }
}
