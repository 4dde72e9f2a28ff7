using System;

public class GameMsg_S2C_AcceptApplicationFail : GameMsgBase
{
    public GameMsg_S2C_AcceptApplicationFail() : base((UInt16)GameMsgCode.AcceptApplicationFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AcceptApplicationFail();
    }
}
