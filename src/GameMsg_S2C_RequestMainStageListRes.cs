using System;

public class GameMsg_S2C_RequestMainStageListRes : GameMsgBase
{
    public GameMsg_S2C_RequestMainStageListRes() : base((UInt16)GameMsgCode.ResMainStageInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestMainStageListRes();
    }
}
