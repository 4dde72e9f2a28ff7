/*
 * Fieldless heartbeat request tagged HeartBeatRequest; CreateMsg returns a new instance typed as
 * GameMsgBase.
 */
using System;

public class GameMsg_HeartBeatRequest : GameMsgBase
{
    public GameMsg_HeartBeatRequest() : base((UInt16)GameMsgCode.HeartBeatRequest)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_HeartBeatRequest();
    }
}
