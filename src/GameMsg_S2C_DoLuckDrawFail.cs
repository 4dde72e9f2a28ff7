using System;

public class GameMsg_S2C_DoLuckDrawFail : GameMsgBase
{
    public GameMsg_S2C_DoLuckDrawFail() : base((UInt16)GameMsgCode.S2CDoLuckDrawFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DoLuckDrawFail();
    }
}
