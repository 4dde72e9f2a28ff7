using System;

public class GameMsg_S2C_AddBlackListSuc : GameMsgBase
{
    public GameMsg_S2C_AddBlackListSuc() : base((UInt16)GameMsgCode.AddBlackListSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AddBlackListSuc();
    }
}
