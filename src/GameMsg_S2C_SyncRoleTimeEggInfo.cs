using System;

public class GameMsg_S2C_SyncRoleTimeEggInfo : GameMsgBase
{
    public GameMsg_S2C_SyncRoleTimeEggInfo() : base((UInt16)GameMsgCode.ResSyncRoleTimeEggInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncRoleTimeEggInfo();
    }
}
