using System;

public class GameMsg_S2C_UpdateHeartBeatMark : GameMsgBase
{
    public GameMsg_S2C_UpdateHeartBeatMark() : base((UInt16)GameMsgCode.ResUpdateHeartBeatMark)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateHeartBeatMark();
    }
}
