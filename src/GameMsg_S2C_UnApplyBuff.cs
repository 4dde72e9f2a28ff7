/*
 * Decodes a ushort m_GeneId followed by a prefixed string; the id must be read first because the
 * string in the buffer begins right after it.
 */
using System;

public class GameMsg_S2C_UnApplyBuff : GameMsgBase
{
    public ushort m_GeneId = 0;
    public string m_strError = string.Empty;

    public GameMsg_S2C_UnApplyBuff() : base((UInt16)GameMsgCode.UnApplyBuff)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UnApplyBuff();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_GeneId = DataIn.GetUShort();
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}
