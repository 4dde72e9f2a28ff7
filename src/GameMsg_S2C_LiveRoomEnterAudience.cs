/*
 * Wraps one RoomPlayerInfo: doDecode hands the buffer to m_PlayerInfo.doDecode, so the layout is
 * whatever that type reads.
 */
using System;

public class GameMsg_S2C_LiveRoomEnterAudience : GameMsgBase
{
    public RoomPlayerInfo m_PlayerInfo = new RoomPlayerInfo();

    public GameMsg_S2C_LiveRoomEnterAudience() : base((UInt16)GameMsgCode.ResLiveRoomEnterAudience)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LiveRoomEnterAudience();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Nothing else is read after the nested decode, and this method always returns true.
        m_PlayerInfo.doDecode(DataIn);
        return true;
    }
}
