using System;

public class GameMsg_S2C_AnswerLanternRequestFail : GameMsgBase
{
    public GameMsg_S2C_AnswerLanternRequestFail() : base((UInt16)GameMsgCode.ResAnswerLanternRequestFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AnswerLanternRequestFail();
    }
}
