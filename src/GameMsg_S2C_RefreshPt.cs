/*
 * Decodes one uint into nPt and reports success. The message has no other payload.
 */
using System;

public class GameMsg_S2C_RefreshPt : GameMsgBase
{
    public uint nPt = 0;

    public GameMsg_S2C_RefreshPt() : base((UInt16)GameMsgCode.RefreshPt)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshPt();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nPt = DataIn.GetUInt();
        return true;
    }
}
