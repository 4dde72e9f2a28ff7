/*
 * Signals the start of partner selection; it has no fields and does not override doDecode, so only
 * the code matters.
 */
using System;

public class GameMsg_S2C_BeginToSelectPartner : GameMsgBase
{
    public GameMsg_S2C_BeginToSelectPartner() : base((UInt16)GameMsgCode.ResBeginToSelectPartner)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BeginToSelectPartner();
    }
}
