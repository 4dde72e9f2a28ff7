using System;

public class GameMsg_S2C_CheckInFail : GameMsgBase
{
    public GameMsg_S2C_CheckInFail() : base((UInt16)GameMsgCode.CheckInFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CheckInFail();
    }
}
