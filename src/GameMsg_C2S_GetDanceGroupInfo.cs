using System;

public class GameMsg_C2S_GetDanceGroupInfo : GameMsgBase
{
    public GameMsg_C2S_GetDanceGroupInfo() : base((UInt16)GameMsgType.MSG_C2S_GetDanceGroupInfo)
    {
    }
}
