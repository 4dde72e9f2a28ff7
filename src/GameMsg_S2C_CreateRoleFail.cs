/*
 * Role creation failure notice with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_CreateRoleFail : GameMsgBase
{
    public GameMsg_S2C_CreateRoleFail() : base((UInt16)GameMsgCode.CreateRoleFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateRoleFail();
    }
}
