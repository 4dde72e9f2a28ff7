/*
 * Creates a wedding room: doEncode writes m_strRoomName and then m_strPassword, both as prefixed
 * strings, and both default to empty.
 */
using System;

public class GameMsg_C2S_RequestCreateWeddingRoom : GameMsgBase
{
    public string m_strRoomName = string.Empty;
    public string m_strPassword = string.Empty;

    public GameMsg_C2S_RequestCreateWeddingRoom() : base((UInt16)GameMsgType.MSG_C2S_RequestCreateWeddingRoom)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddPerfixString(m_strRoomName);
        DataOut.AddPerfixString(m_strPassword);
        return true;
    }
}
