/*
 * Decodes a room color change by reading the new color as one byte into m_nRoomColor; doDecode
 * always returns true.
 */
using System;

public class GameMsg_S2C_ChangeRoomColor : GameMsgBase
{
    public byte m_nRoomColor = 0;

    public GameMsg_S2C_ChangeRoomColor() : base((UInt16)GameMsgCode.ResChangeRoomColor)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoomColor();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoomColor = DataIn.GetByte();
        return true;
    }
}
