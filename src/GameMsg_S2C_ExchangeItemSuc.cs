/*
 * Decodes a successful item exchange reply whose payload is a single byte.
 */
using System;

public class GameMsg_S2C_ExchangeItemSuc : GameMsgBase
{
    public byte n_nLevel = 0;

    public GameMsg_S2C_ExchangeItemSuc() : base((UInt16)GameMsgCode.ExchangeItemSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ExchangeItemSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The byte is stored as read, with no range check.
        n_nLevel = DataIn.GetByte();
        return true;
    }
}
