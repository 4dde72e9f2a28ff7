/*
 * Decodes the enter-wedding-room success reply. The WeddingRoomInfo decoder reads the whole
 * payload into one instance created with the message.
 */
using System;

public class GameMsg_S2C_EnterWeddingRoomSuc : GameMsgBase
{
    public WeddingRoomInfo m_RoomInfo = new WeddingRoomInfo();

    public GameMsg_S2C_EnterWeddingRoomSuc() : base((UInt16)GameMsgCode.ResEnterWeddingRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterWeddingRoomSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoomInfo.doDecode(DataIn);
        return true;
    }
}
