using System;

public class GameMsg_S2C_AcceptApplicationSuc : GameMsgBase
{
    public GameMsg_S2C_AcceptApplicationSuc() : base((UInt16)GameMsgCode.AcceptApplicationSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AcceptApplicationSuc();
    }
}
