using System;

public class GameMsg_S2C_SyncMyAuditionScore : GameMsgBase
{
    public GameMsg_S2C_SyncMyAuditionScore() : base((UInt16)GameMsgCode.ResSyncMyAuditionScore)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncMyAuditionScore();
    }
}
