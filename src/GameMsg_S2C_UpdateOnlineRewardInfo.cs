using System;

public class GameMsg_S2C_UpdateOnlineRewardInfo : GameMsgBase
{
    public GameMsg_S2C_UpdateOnlineRewardInfo() : base((UInt16)GameMsgCode.UpdateOnlineRewardInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateOnlineRewardInfo();
    }
}
