/*
 * Signals that fetching blacklist online info failed. It declares no fields of its own.
 */
using System;

public class GameMsg_S2C_GetBlackOnlineInfoFai : GameMsgBase
{
    public GameMsg_S2C_GetBlackOnlineInfoFai() : base((UInt16)GameMsgCode.GetBlackOnlineInfoFai)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBlackOnlineInfoFai();
    }
}
