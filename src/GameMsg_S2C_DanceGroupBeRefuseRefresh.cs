/*
 * Signals a dance group refusal refresh through its message code only, with no payload fields or
 * decode step here.
 */
using System;

public class GameMsg_S2C_DanceGroupBeRefuseRefresh : GameMsgBase
{
    public GameMsg_S2C_DanceGroupBeRefuseRefresh() : base((UInt16)GameMsgCode.DanceGroupBeRefuseRefresh)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupBeRefuseRefresh();
    }
}
