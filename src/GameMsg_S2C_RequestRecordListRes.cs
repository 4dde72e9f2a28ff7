/*
 * Defines the record list reply by its message code only; it declares no fields and no decode
 * override.
 */
using System;

public class GameMsg_S2C_RequestRecordListRes : GameMsgBase
{
    public GameMsg_S2C_RequestRecordListRes() : base((UInt16)GameMsgCode.S2CRequestRecordListRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestRecordListRes();
    }
}
