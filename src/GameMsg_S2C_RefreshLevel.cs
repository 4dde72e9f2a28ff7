/*
 * Decodes a level update: a ushort level followed by a uint experience value, read in that fixed
 * order into nLevel and nExp.
 */
using System;

public class GameMsg_S2C_RefreshLevel : GameMsgBase
{
    public ushort nLevel = 0;
    public uint nExp = 0;

    public GameMsg_S2C_RefreshLevel() : base((UInt16)GameMsgCode.RefreshLevel)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshLevel();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nLevel = DataIn.GetUShort();
        nExp = DataIn.GetUInt();
        return true;
    }
}
