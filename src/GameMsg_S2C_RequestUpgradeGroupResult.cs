using System;

public class GameMsg_S2C_RequestUpgradeGroupResult : GameMsgBase
{
    public GameMsg_S2C_RequestUpgradeGroupResult() : base((UInt16)GameMsgCode.RequestUpgradeGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestUpgradeGroupResult();
    }
}
