using System;

public class GameMsg_S2C_CheckInSuc : GameMsgBase
{
    public GameMsg_S2C_CheckInSuc() : base((UInt16)GameMsgCode.CheckInSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CheckInSuc();
    }
}
