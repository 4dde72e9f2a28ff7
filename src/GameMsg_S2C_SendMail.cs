/*
 * Mail message defined by its message code alone, with no fields.
 */
using System;

public class GameMsg_S2C_SendMail : GameMsgBase
{
    public GameMsg_S2C_SendMail() : base((UInt16)GameMsgCode.S2CSendMail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendMail();
    }
}
