/*
 * Server message without payload fields; receiving its code is the whole result.
 */
using System;

public class GameMsg_S2C_UpdateDanceGroupProfileResult : GameMsgBase
{
    public GameMsg_S2C_UpdateDanceGroupProfileResult() : base((UInt16)GameMsgCode.UpdateDanceGroupProfileResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupProfileResult();
    }
}
