/*
 * Notifies the divorce flow of a new couple through its message code alone, with no fields of its
 * own.
 */
using System;

public class GameMsg_S2C_DivorceHaveNewCouple : GameMsgBase
{
    public GameMsg_S2C_DivorceHaveNewCouple() : base((UInt16)GameMsgCode.ResDivorceHaveNewCouple)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DivorceHaveNewCouple();
    }
}
