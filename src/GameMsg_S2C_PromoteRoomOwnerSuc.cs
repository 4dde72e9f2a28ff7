/*
 * Decodes the new host's type, position and state, then the room password string, then the old
 * host's type, position and state, under S2CPromoteRoomOwnerSuc.
 */
using System;

public class GameMsg_S2C_PromoteRoomOwnerSuc : GameMsgBase
{
    public byte m_nNewHostType = 0;
    public byte m_nNewHostPos = 0;
    public byte m_nNewHostState = 0;
    public string m_strRoomPwd = string.Empty;
    public byte m_nOldHostType = 0;
    public byte m_nOldHostPos = 0;
    public byte m_nOldHostState = 0;

    public GameMsg_S2C_PromoteRoomOwnerSuc() : base((UInt16)GameMsgCode.S2CPromoteRoomOwnerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PromoteRoomOwnerSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nNewHostType = DataIn.GetByte();
        m_nNewHostPos = DataIn.GetByte();
        m_nNewHostState = DataIn.GetByte();
        // The password string sits between the two byte triples, so the old host's bytes start
        // wherever GetPerfixString stops.
        m_strRoomPwd = DataIn.GetPerfixString();
        m_nOldHostType = DataIn.GetByte();
        m_nOldHostPos = DataIn.GetByte();
        m_nOldHostState = DataIn.GetByte();
        return true;
    }
}
