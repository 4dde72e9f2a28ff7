using System;

public class GameMsg_S2C_SendZoneStageInfo : GameMsgBase
{
    public GameMsg_S2C_SendZoneStageInfo() : base((UInt16)GameMsgCode.ResSendZoneStageInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendZoneStageInfo();
    }
}
