/*
 * Decodes the result of a constellation change as a single byte into m_nRes; doDecode reads
 * nothing else and always returns true.
 */
using System;

public class GameMsg_S2C_ChangeConstellationRes : GameMsgBase
{
    public byte m_nRes = 0;

    public GameMsg_S2C_ChangeConstellationRes() : base((UInt16)GameMsgCode.S2CChangeConstellationRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeConstellationRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRes = DataIn.GetByte();
        return true;
    }
}
