/*
 * Payload-free message identified by RefreshItemForOther; it decodes no fields of its own.
 */
using System;

public class GameMsg_S2C_RefreshItemForOther : GameMsgBase
{
    public GameMsg_S2C_RefreshItemForOther() : base((UInt16)GameMsgCode.RefreshItemForOther)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshItemForOther();
    }
}
