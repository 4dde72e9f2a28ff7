/*
 * Server message with no payload fields of its own; only its message code is meaningful.
 */
using System;

public class GameMsg_S2C_UpgradeInstanller : GameMsgBase
{
    public GameMsg_S2C_UpgradeInstanller() : base((UInt16)GameMsgCode.UpgradeInstanller)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpgradeInstanller();
    }
}
