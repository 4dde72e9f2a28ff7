using System;

public class GameMsg_S2C_GetAllBuff : GameMsgBase
{
    public GameMsg_S2C_GetAllBuff() : base((UInt16)GameMsgCode.GetAllBuff)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetAllBuff();
    }
}
