/*
 * An empty server-to-client message that carries only the ResUseMutipleItemSuc code. CreateMsg
 * returns a new instance typed as GameMsgBase.
 */
using System;

public class GameMsg_S2C_UseMutipleItemSuc : GameMsgBase
{
    public GameMsg_S2C_UseMutipleItemSuc() : base((UInt16)GameMsgCode.ResUseMutipleItemSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UseMutipleItemSuc();
    }
}
