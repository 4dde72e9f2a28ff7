using System;

public class GameMsg_LoginResult : GameMsgBase
{
    public GameMsg_LoginResult() : base((UInt16)GameMsgCode.LoginResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_LoginResult();
    }
}
