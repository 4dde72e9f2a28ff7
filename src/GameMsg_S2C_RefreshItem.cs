/*
 * Payload-free message identified by RefreshItem; it decodes no fields of its own.
 */
using System;

public class GameMsg_S2C_RefreshItem : GameMsgBase
{
    public GameMsg_S2C_RefreshItem() : base((UInt16)GameMsgCode.RefreshItem)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshItem();
    }
}
