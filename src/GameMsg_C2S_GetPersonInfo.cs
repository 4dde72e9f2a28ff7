using System;

public class GameMsg_C2S_GetPersonInfo : GameMsgBase
{
    public GameMsg_C2S_GetPersonInfo() : base((UInt16)GameMsgType.MSG_C2S_GetPersonInfo)
    {
    }
}
