/*
 * Notifies the star activity state after power is added. doDecode reads a ushort packet day, a
 * ushort star level and a uint current power value, in that order, so the sender must write them
 * the same way.
 */
using System;

public class GameMsg_S2C_DanceGroupActivityStarAddPowerNotify : GameMsgBase
{
    public UInt16 m_nPacketDay = 0;
    public UInt16 m_nStarLevel = 0;
    public UInt32 m_nCurrentPowerValue = 0;

    public GameMsg_S2C_DanceGroupActivityStarAddPowerNotify() : base((UInt16)GameMsgCode.DanceGroupActivityStarAddPowerNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupActivityStarAddPowerNotify();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nPacketDay = DataIn.GetUShort();
        m_nStarLevel = DataIn.GetUShort();
        m_nCurrentPowerValue = DataIn.GetUInt();
        return true;
    }
}
