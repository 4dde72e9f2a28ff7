/*
 * Confirms entry to the divorce animation and carries the divorce room. In doDecode, the
 * DivorceRoomInfo instance reads that room's fields from the buffer.
 */
using System;

public class GameMsg_S2C_EnterDivorceAnimationSuc : GameMsgBase
{
    public DivorceRoomInfo m_DivorceRoom = new DivorceRoomInfo();

    public GameMsg_S2C_EnterDivorceAnimationSuc() : base((UInt16)GameMsgCode.ResEnterDivorceAnimationSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterDivorceAnimationSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_DivorceRoom.doDecode(DataIn);
        return true;
    }
}
