/*
 * Server message with no payload fields; only its code is meaningful.
 */
using System;

public class GameMsg_S2C_UpdateGiftInfo : GameMsgBase
{
    public GameMsg_S2C_UpdateGiftInfo() : base((UInt16)GameMsgCode.UpdateGiftInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateGiftInfo();
    }
}
