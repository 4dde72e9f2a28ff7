/*
 * Carries a uint time, a line-name string and a uint room id, decoded in that order under
 * ResNotifyWeddingPerpare.
 */
using System;

public class GameMsg_S2C_NotifyWeddingPerpare : GameMsgBase
{
    public uint m_Time = 0;
    public string m_strLineName = string.Empty;
    public uint m_RoomId = 0;

    public GameMsg_S2C_NotifyWeddingPerpare() : base((UInt16)GameMsgCode.ResNotifyWeddingPerpare)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyWeddingPerpare();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_Time = DataIn.GetUInt();
        // The string sits between the two uints, so m_RoomId is read from wherever GetPerfixString
        // stops.
        m_strLineName = DataIn.GetPerfixString();
        m_RoomId = DataIn.GetUInt();
        return true;
    }
}
