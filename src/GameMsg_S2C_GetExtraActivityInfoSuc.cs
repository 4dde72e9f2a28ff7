using System;

public class GameMsg_S2C_GetExtraActivityInfoSuc : GameMsgBase
{
    public GameMsg_S2C_GetExtraActivityInfoSuc() : base((UInt16)GameMsgCode.GetActivityInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetExtraActivityInfoSuc();
    }
}
