/*
 * Payload-free message identified by RefreshHot; it decodes no fields of its own.
 */
using System;

public class GameMsg_S2C_RefreshHot : GameMsgBase
{
    public GameMsg_S2C_RefreshHot() : base((UInt16)GameMsgCode.RefreshHot)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshHot();
    }
}
