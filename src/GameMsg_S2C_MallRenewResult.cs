/*
 * Carries no fields; CreateMsg returns a new instance tagged with MallRenewItemS2C.
 */
using System;

public class GameMsg_S2C_MallRenewResult : GameMsgBase
{
    public GameMsg_S2C_MallRenewResult() : base((UInt16)GameMsgCode.MallRenewItemS2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallRenewResult();
    }
}
