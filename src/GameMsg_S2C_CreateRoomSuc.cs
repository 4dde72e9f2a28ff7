/*
 * Carries the room that was just created. doDecode hands the whole buffer to the RoomInfo
 * instance, which reads the room's own fields.
 */
using System;

public class GameMsg_S2C_CreateRoomSuc : GameMsgBase
{
    public RoomInfo m_RoomInfo = new RoomInfo();

    public GameMsg_S2C_CreateRoomSuc() : base((UInt16)GameMsgCode.CreateRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateRoomSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoomInfo.doDecode(DataIn);
        return true;
    }
}
