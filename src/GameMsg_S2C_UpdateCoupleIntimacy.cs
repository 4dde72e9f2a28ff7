using System;

public class GameMsg_S2C_UpdateCoupleIntimacy : GameMsgBase
{
    public GameMsg_S2C_UpdateCoupleIntimacy() : base((UInt16)GameMsgCode.UpdateCoupleIntimacy)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCoupleIntimacy();
    }
}
