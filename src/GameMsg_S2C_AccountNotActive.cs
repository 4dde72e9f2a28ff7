/*
 * Fieldless reply tagged AccountNotActive; CreateMsg returns a new instance typed as GameMsgBase.
 */
using System;

public class GameMsg_S2C_AccountNotActive : GameMsgBase
{
    public GameMsg_S2C_AccountNotActive() : base((UInt16)GameMsgCode.AccountNotActive)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AccountNotActive();
    }
}
