/*
 * Zone stage info failure reply that carries only its message code and no fields.
 */
using System;

public class GameMsg_S2C_SendZoneStageInfoFail : GameMsgBase
{
    public GameMsg_S2C_SendZoneStageInfoFail() : base((UInt16)GameMsgCode.ResSendZoneStageInfoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendZoneStageInfoFail();
    }
}
