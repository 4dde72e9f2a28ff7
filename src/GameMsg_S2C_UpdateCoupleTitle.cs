using System;

public class GameMsg_S2C_UpdateCoupleTitle : GameMsgBase
{
    public GameMsg_S2C_UpdateCoupleTitle() : base((UInt16)GameMsgCode.UpdateCoupleTitle)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCoupleTitle();
    }
}
