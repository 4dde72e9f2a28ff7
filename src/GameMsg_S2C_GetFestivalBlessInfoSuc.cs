using System;

public class GameMsg_S2C_GetFestivalBlessInfoSuc : GameMsgBase
{
    public GameMsg_S2C_GetFestivalBlessInfoSuc() : base((UInt16)GameMsgCode.GetFestivalBlessInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFestivalBlessInfoSuc();
    }
}
