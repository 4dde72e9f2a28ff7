/*
 * Payload-free notice identified by S2CReceiveMail; it decodes no fields of its own.
 */
using System;

public class GameMsg_S2C_ReceiveMail : GameMsgBase
{
    public GameMsg_S2C_ReceiveMail() : base((UInt16)GameMsgCode.S2CReceiveMail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ReceiveMail();
    }
}
