using System;

public class GameMsg_S2C_RequestDivorceSuc : GameMsgBase
{
    public GameMsg_S2C_RequestDivorceSuc() : base((UInt16)GameMsgCode.RequestDivorceSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestDivorceSuc();
    }
}
