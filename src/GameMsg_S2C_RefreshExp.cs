/*
 * Decodes the player's experience as one uint into nExp. The message carries nothing else.
 */
using System;

public class GameMsg_S2C_RefreshExp : GameMsgBase
{
    public uint nExp = 0;

    public GameMsg_S2C_RefreshExp() : base((UInt16)GameMsgCode.RefreshExp)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshExp();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nExp = DataIn.GetUInt();
        return true;
    }
}
