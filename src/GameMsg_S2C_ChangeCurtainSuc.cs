/*
 * Decodes a successful curtain change by reading the chosen curtain index as one byte, so the
 * index ranges from 0 to 255.
 */
using System;

public class GameMsg_S2C_ChangeCurtainSuc : GameMsgBase
{
    public byte m_CurtainIndex = 0;

    public GameMsg_S2C_ChangeCurtainSuc() : base((UInt16)GameMsgCode.ChangeCurtainSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeCurtainSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_CurtainIndex = DataIn.GetByte();
        return true;
    }
}
