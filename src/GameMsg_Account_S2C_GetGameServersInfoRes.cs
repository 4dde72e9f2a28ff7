/*
 * Account server reply with no decoded body; only its code and a CreateMsg factory are defined.
 */
using System;

public class GameMsg_Account_S2C_GetGameServersInfoRes : GameMsgBase
{
    public GameMsg_Account_S2C_GetGameServersInfoRes() : base((UInt16)GameMsgCode.GetGameServersInfoRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_Account_S2C_GetGameServersInfoRes();
    }
}
