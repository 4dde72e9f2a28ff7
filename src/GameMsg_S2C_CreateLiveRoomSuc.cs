/*
 * Decodes a successful live room creation by letting the preallocated LiveRoomInfo decode itself
 * from the buffer; doDecode then returns true regardless.
 */
using System;

public class GameMsg_S2C_CreateLiveRoomSuc : GameMsgBase
{
    public LiveRoomInfo m_RoomInfo = new LiveRoomInfo();

    public GameMsg_S2C_CreateLiveRoomSuc() : base((UInt16)GameMsgCode.ResCreateLiveRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateLiveRoomSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoomInfo.doDecode(DataIn);
        return true;
    }
}
