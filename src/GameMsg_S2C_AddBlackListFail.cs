using System;

public class GameMsg_S2C_AddBlackListFail : GameMsgBase
{
    public GameMsg_S2C_AddBlackListFail() : base((UInt16)GameMsgCode.AddBlackListFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AddBlackListFail();
    }
}
