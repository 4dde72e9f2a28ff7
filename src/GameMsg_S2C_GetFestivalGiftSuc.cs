using System;

public class GameMsg_S2C_GetFestivalGiftSuc : GameMsgBase
{
    public GameMsg_S2C_GetFestivalGiftSuc() : base((UInt16)GameMsgCode.GetFestivalGiftSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFestivalGiftSuc();
    }
}
