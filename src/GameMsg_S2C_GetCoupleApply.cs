using System;

public class GameMsg_S2C_GetCoupleApply : GameMsgBase
{
    public GameMsg_S2C_GetCoupleApply() : base((UInt16)GameMsgCode.GetCoupleApply)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCoupleApply();
    }
}
