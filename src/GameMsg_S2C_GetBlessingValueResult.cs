using System;

public class GameMsg_S2C_GetBlessingValueResult : GameMsgBase
{
    public GameMsg_S2C_GetBlessingValueResult() : base((UInt16)GameMsgCode.ResGetBlessingPointResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBlessingValueResult();
    }
}
