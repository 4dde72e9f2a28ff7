/*
 * Success notice for changing a love declaration, with no payload fields or decoding override.
 */
using System;

public class GameMsg_S2C_ChangeLoveDeclarationSuc : GameMsgBase
{
    public GameMsg_S2C_ChangeLoveDeclarationSuc() : base((UInt16)GameMsgCode.ChangeLoveDeclarationSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeLoveDeclarationSuc();
    }
}
