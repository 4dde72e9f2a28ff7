using System;

public class GameMsg_S2C_SetSecurityQuizFail : GameMsgBase
{
    public GameMsg_S2C_SetSecurityQuizFail() : base((UInt16)GameMsgCode.ResSetSecurityQuizFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SetSecurityQuizFail();
    }
}
