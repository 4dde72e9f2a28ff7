/*
 * Reply with no fields that does not override doDecode; the GetGiftResult code is its whole
 * content.
 */
using System;

public class GameMsg_S2C_GetGiftResult : GameMsgBase
{
    public GameMsg_S2C_GetGiftResult() : base((UInt16)GameMsgCode.GetGiftResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetGiftResult();
    }
}
