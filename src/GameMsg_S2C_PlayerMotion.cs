/*
 * Carries no fields; CreateMsg returns a new instance tagged with PlayerMotion_S2C.
 */
using System;

public class GameMsg_S2C_PlayerMotion : GameMsgBase
{
    public GameMsg_S2C_PlayerMotion() : base((UInt16)GameMsgCode.PlayerMotion_S2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PlayerMotion();
    }
}
