/*
 * Confirms a mail deletion through the S2CDeleteMail code alone, and declares no fields or decode
 * step.
 */
using System;

public class GameMsg_S2C_DeleteMail : GameMsgBase
{
    public GameMsg_S2C_DeleteMail() : base((UInt16)GameMsgCode.S2CDeleteMail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DeleteMail();
    }
}
