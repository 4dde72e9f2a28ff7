using System;

public class GameMsg_S2C_RequestThemedStageListRes : GameMsgBase
{
    public GameMsg_S2C_RequestThemedStageListRes() : base((UInt16)GameMsgCode.ResThemedStageInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestThemedStageListRes();
    }
}
