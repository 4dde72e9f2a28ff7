/*
 * Partner selection failure reply holding only its message code, with no fields.
 */
using System;

public class GameMsg_S2C_SelectPartnerFail : GameMsgBase
{
    public GameMsg_S2C_SelectPartnerFail() : base((UInt16)GameMsgCode.ResSelectPartnerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SelectPartnerFail();
    }
}
