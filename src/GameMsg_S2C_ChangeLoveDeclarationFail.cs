/*
 * Failure notice for changing a love declaration, with no payload fields or decoding override.
 */
using System;

public class GameMsg_S2C_ChangeLoveDeclarationFail : GameMsgBase
{
    public GameMsg_S2C_ChangeLoveDeclarationFail() : base((UInt16)GameMsgCode.ChangeLoveDeclarationFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeLoveDeclarationFail();
    }
}
