/*
 * Confirms that a divorce chat succeeded, using only its ResDivorceChatSuc code and no payload.
 */
using System;

public class GameMsg_S2C_DivorceChatSuc : GameMsgBase
{
    public GameMsg_S2C_DivorceChatSuc() : base((UInt16)GameMsgCode.ResDivorceChatSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DivorceChatSuc();
    }
}
