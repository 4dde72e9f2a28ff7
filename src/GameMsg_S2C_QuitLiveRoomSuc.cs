/*
 * Decodes a successful live-room quit, whose only payload is one byte stored in m_nQuitType;
 * doDecode always reports success.
 */
using System;

public class GameMsg_S2C_QuitLiveRoomSuc : GameMsgBase
{
    public byte m_nQuitType = 0;

    public GameMsg_S2C_QuitLiveRoomSuc() : base((UInt16)GameMsgCode.ResQuitLiveRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitLiveRoomSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nQuitType = DataIn.GetByte();
        return true;
    }
}
