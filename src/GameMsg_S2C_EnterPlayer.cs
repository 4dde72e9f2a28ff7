/*
 * Announces a player entering a room. In doDecode, RoomPlayerInfo reads that player's fields from
 * the buffer.
 */
using System;

public class GameMsg_S2C_EnterPlayer : GameMsgBase
{
    public RoomPlayerInfo m_PlayerInfo = new RoomPlayerInfo();

    public GameMsg_S2C_EnterPlayer() : base((UInt16)GameMsgCode.S2CEnterPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterPlayer();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_PlayerInfo.doDecode(DataIn);
        return true;
    }
}
