using System;

public class GameMsg_S2C_RefreshMyLanternRank : GameMsgBase
{
    public GameMsg_S2C_RefreshMyLanternRank() : base((UInt16)GameMsgCode.ResRefreshMyLanternRank)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshMyLanternRank();
    }
}
