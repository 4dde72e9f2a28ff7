/*
 * Signals the end of partner selection by its ResEndToSelectPartner code alone, with no payload
 * declared.
 */
using System;

public class GameMsg_S2C_EndToSelectPartner : GameMsgBase
{
    public GameMsg_S2C_EndToSelectPartner() : base((UInt16)GameMsgCode.ResEndToSelectPartner)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EndToSelectPartner();
    }
}
