using System;

public class GameMsg_C2S_Login : GameMsgBase
{
    public GameMsg_C2S_Login() : base((UInt16)GameMsgType.MSG_C2S_Login)
    {
    }
}
