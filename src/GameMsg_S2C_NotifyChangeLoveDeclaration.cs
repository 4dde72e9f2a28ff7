/*
 * Carries no fields; CreateMsg returns a new instance tagged with the NotifyChangeLoveDeclaration
 * message code.
 */
using System;

public class GameMsg_S2C_NotifyChangeLoveDeclaration : GameMsgBase
{
    public GameMsg_S2C_NotifyChangeLoveDeclaration() : base((UInt16)GameMsgCode.NotifyChangeLoveDeclaration)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyChangeLoveDeclaration();
    }
}
