using System;

public class GameMsg_S2C_HeartBeatMakeFriend : GameMsgBase
{
    public GameMsg_S2C_HeartBeatMakeFriend() : base((UInt16)GameMsgCode.ResHeartBeatMakeFriend)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_HeartBeatMakeFriend();
    }
}
