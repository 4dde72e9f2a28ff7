/*
 * Tries to enter a wedding room: doEncode writes m_nRoomId as a uint, then m_strPassword as a
 * prefixed string.
 */
using System;

public class GameMsg_C2S_TryEnterWeddingRoom : GameMsgBase
{
    public uint m_nRoomId = 0;
    public string m_strPassword = string.Empty;

    public GameMsg_C2S_TryEnterWeddingRoom() : base((UInt16)GameMsgType.MSG_C2S_TryEnterWeddingRoom)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_nRoomId);
        DataOut.AddPerfixString(m_strPassword);
        return true;
    }
}
