/*
 * Decodes a single uint into nChange and always reports success. No other payload is read.
 */
using System;

public class GameMsg_S2C_RefreshChange : GameMsgBase
{
    public uint nChange = 0;

    public GameMsg_S2C_RefreshChange() : base((UInt16)GameMsgCode.RefreshChange)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshChange();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nChange = DataIn.GetUInt();
        return true;
    }
}
