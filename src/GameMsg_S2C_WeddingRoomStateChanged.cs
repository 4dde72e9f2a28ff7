/*
 * A server message that carries one byte, the wedding room state. doDecode reads it into
 * m_RoomState, and MainLogic.WeddingRoomStateChange copies it to MyWeddingRoomData.
 */
using System;

public class GameMsg_S2C_WeddingRoomStateChanged : GameMsgBase
{
    public byte m_RoomState = 0;

    public GameMsg_S2C_WeddingRoomStateChanged() : base((UInt16)GameMsgCode.ResWeddingRoomStateChanged)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_WeddingRoomStateChanged();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoomState = DataIn.GetByte();
        return true;
    }
}
