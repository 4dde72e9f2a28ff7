using System;

public class GameMsg_S2C_SetSecurityQuizSuc : GameMsgBase
{
    public GameMsg_S2C_SetSecurityQuizSuc() : base((UInt16)GameMsgCode.ResSetSecurityQuizSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SetSecurityQuizSuc();
    }
}
