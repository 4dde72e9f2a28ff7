using System;

public class GameMsg_C2S_SetSecurityQuiz : GameMsgBase
{
    public GameMsg_C2S_SetSecurityQuiz() : base((UInt16)GameMsgType.MSG_C2S_SetSecurityQuiz)
    {
    }
}
