/*
 * Wraps one RoomPlayerInfo under ResLiveRoomEnterPlayer; all reading is delegated to
 * m_PlayerInfo.doDecode.
 */
using System;

public class GameMsg_S2C_LiveRoomEnterPlayer : GameMsgBase
{
    public RoomPlayerInfo m_PlayerInfo = new RoomPlayerInfo();

    public GameMsg_S2C_LiveRoomEnterPlayer() : base((UInt16)GameMsgCode.ResLiveRoomEnterPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LiveRoomEnterPlayer();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The layout matches the audience variant; only the message code passed to the base
        // differs.
        m_PlayerInfo.doDecode(DataIn);
        return true;
    }
}
