/*
 * Account creation response with no payload fields; only its message code carries information.
 */
using System;

public class GameMsg_S2C_CreateAccountRes : GameMsgBase
{
    public GameMsg_S2C_CreateAccountRes() : base((UInt16)GameMsgCode.CreateAccountRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateAccountRes();
    }
}
