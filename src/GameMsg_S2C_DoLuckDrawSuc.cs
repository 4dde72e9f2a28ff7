using System;

public class GameMsg_S2C_DoLuckDrawSuc : GameMsgBase
{
    public GameMsg_S2C_DoLuckDrawSuc() : base((UInt16)GameMsgCode.S2CDoLuckDrawSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DoLuckDrawSuc();
    }
}
