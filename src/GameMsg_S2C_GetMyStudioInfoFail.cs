/*
 * Reply with no fields that does not override doDecode; only GetMyStudioInfoFail identifies it.
 */
using System;

public class GameMsg_S2C_GetMyStudioInfoFail : GameMsgBase
{
    public GameMsg_S2C_GetMyStudioInfoFail() : base((UInt16)GameMsgCode.GetMyStudioInfoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMyStudioInfoFail();
    }
}
