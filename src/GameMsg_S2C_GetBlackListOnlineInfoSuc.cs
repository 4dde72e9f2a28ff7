using System;

public class GameMsg_S2C_GetBlackListOnlineInfoSuc : GameMsgBase
{
    public GameMsg_S2C_GetBlackListOnlineInfoSuc() : base((UInt16)GameMsgCode.GetBlackListOnlineInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBlackListOnlineInfoSuc();
    }
}
