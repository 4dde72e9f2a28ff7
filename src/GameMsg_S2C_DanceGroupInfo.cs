using System;

public class GameMsg_S2C_DanceGroupInfo : GameMsgBase
{
    public GameMsg_S2C_DanceGroupInfo() : base((UInt16)GameMsgCode.QueryDanceGroupInfoRes_C2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupInfo();
    }
}
