/*
 * Decodes a failed wedding room creation: an error-type byte, an error string read through
 * GetPerfixString, and a ushort item number, read in that fixed order.
 */
using System;

public class GameMsg_S2C_RequestCreateWeddingRoomFail : GameMsgBase
{
    public byte m_ErrorType = 0;
    public string m_strError = string.Empty;
    public ushort m_ItemNum = 0;

    public GameMsg_S2C_RequestCreateWeddingRoomFail() : base((UInt16)GameMsgCode.ResCreateWeddingRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCreateWeddingRoomFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        m_strError = DataIn.GetPerfixString();
        m_ItemNum = DataIn.GetUShort();
        return true;
    }
}
