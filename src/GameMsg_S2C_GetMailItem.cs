/*
 * Reply with no fields that does not override doDecode; the S2CGetMailItem code alone conveys it.
 */
using System;

public class GameMsg_S2C_GetMailItem : GameMsgBase
{
    public GameMsg_S2C_GetMailItem() : base((UInt16)GameMsgCode.S2CGetMailItem)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMailItem();
    }
}
