using System;

public class GameMsg_C2S_RequestInstanceZoneInfo : GameMsgBase
{
    public GameMsg_C2S_RequestInstanceZoneInfo() : base((UInt16)GameMsgType.MSG_C2S_RequestInstanceZoneInfo)
    {
    }
}
