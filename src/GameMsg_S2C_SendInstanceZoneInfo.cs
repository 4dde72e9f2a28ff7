using System;

public class GameMsg_S2C_SendInstanceZoneInfo : GameMsgBase
{
    public GameMsg_S2C_SendInstanceZoneInfo() : base((UInt16)GameMsgCode.ResInstanceZoneInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendInstanceZoneInfo();
    }
}
