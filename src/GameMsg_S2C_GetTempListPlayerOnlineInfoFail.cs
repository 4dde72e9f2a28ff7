/*
 * Reply with no fields that does not override doDecode; its GetTempListPlayerOnlineInfoFail code
 * is all it carries.
 */
using System;

public class GameMsg_S2C_GetTempListPlayerOnlineInfoFail : GameMsgBase
{
    public GameMsg_S2C_GetTempListPlayerOnlineInfoFail() : base((UInt16)GameMsgCode.GetTempListPlayerOnlineInfoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetTempListPlayerOnlineInfoFail();
    }
}
