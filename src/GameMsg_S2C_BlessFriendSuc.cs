using System;

public class GameMsg_S2C_BlessFriendSuc : GameMsgBase
{
    public GameMsg_S2C_BlessFriendSuc() : base((UInt16)GameMsgCode.BlessFriendSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BlessFriendSuc();
    }
}
