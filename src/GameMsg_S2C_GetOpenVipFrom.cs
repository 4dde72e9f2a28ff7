using System;

public class GameMsg_S2C_GetOpenVipFrom : GameMsgBase
{
    public GameMsg_S2C_GetOpenVipFrom() : base((UInt16)GameMsgCode.GetOpenVipFrom)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetOpenVipFrom();
    }
}
