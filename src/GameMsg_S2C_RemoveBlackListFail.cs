using System;

public class GameMsg_S2C_RemoveBlackListFail : GameMsgBase
{
    public GameMsg_S2C_RemoveBlackListFail() : base((UInt16)GameMsgCode.RemoveBlackListFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveBlackListFail();
    }
}
