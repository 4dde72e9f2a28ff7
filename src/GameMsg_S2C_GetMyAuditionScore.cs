using System;

public class GameMsg_S2C_GetMyAuditionScore : GameMsgBase
{
    public GameMsg_S2C_GetMyAuditionScore() : base((UInt16)GameMsgCode.ResGetMyAuditionScore)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMyAuditionScore();
    }
}
