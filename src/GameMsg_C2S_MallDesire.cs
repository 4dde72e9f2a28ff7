/*
 * Marks one goods type as desired: doEncode writes nTypeID as a ushort, and CreateMsg returns a
 * new instance.
 */
using System;

public class GameMsg_C2S_MallDesire : GameMsgBase
{
    public ushort nTypeID = 0;

    public GameMsg_C2S_MallDesire() : base((UInt16)GameMsgCode.MallDesireC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallDesire();
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort(nTypeID);
        return true;
    }
}
