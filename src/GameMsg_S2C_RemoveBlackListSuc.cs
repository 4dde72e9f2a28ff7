using System;

public class GameMsg_S2C_RemoveBlackListSuc : GameMsgBase
{
    public GameMsg_S2C_RemoveBlackListSuc() : base((UInt16)GameMsgCode.RemoveBlackListSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveBlackListSuc();
    }
}
