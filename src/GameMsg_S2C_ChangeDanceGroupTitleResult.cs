/*
 * Result notice for changing a dance group title; it declares no fields and overrides no decoding.
 */
using System;

public class GameMsg_S2C_ChangeDanceGroupTitleResult : GameMsgBase
{
    public GameMsg_S2C_ChangeDanceGroupTitleResult() : base((UInt16)GameMsgCode.ChangeDanceGroupTitleResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeDanceGroupTitleResult();
    }
}
