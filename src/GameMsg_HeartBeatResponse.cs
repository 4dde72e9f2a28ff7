/*
 * Fieldless heartbeat response tagged MSG_HeartBeatResponse, with no factory and no encoder.
 */
using System;

public class GameMsg_HeartBeatResponse : GameMsgBase
{
    public GameMsg_HeartBeatResponse() : base((UInt16)GameMsgType.MSG_HeartBeatResponse)
    {
    }
}
