/*
 * Payload-free result message identified by RequestContributeResult; it decodes no fields of its
 * own.
 */
using System;

public class GameMsg_S2C_RequestContributeResult : GameMsgBase
{
    public GameMsg_S2C_RequestContributeResult() : base((UInt16)GameMsgCode.RequestContributeResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestContributeResult();
    }
}
