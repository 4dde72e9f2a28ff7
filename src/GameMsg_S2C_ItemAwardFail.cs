/*
 * Carries no fields; CreateMsg returns a new instance tagged with ItemAwardFail.
 */
using System;

public class GameMsg_S2C_ItemAwardFail : GameMsgBase
{
    public GameMsg_S2C_ItemAwardFail() : base((UInt16)GameMsgCode.ItemAwardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ItemAwardFail();
    }
}
