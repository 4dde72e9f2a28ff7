using System;

public class GameMsg_S2C_DoAmusementActionSuc : GameMsgBase
{
    public GameMsg_S2C_DoAmusementActionSuc() : base((UInt16)GameMsgCode.ResDoAmusementActionSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DoAmusementActionSuc();
    }
}
