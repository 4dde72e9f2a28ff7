/*
 * Carries a notify-type byte and an int time, read in that order by doDecode under the
 * NotifyStudioSoonClose code; both default to 0.
 */
using System;

public class GameMsg_S2C_NotifyStudioSoonClose : GameMsgBase
{
    public byte m_NotifyType = 0;
    public int m_Time = 0;

    public GameMsg_S2C_NotifyStudioSoonClose() : base((UInt16)GameMsgCode.NotifyStudioSoonClose)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyStudioSoonClose();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_NotifyType = DataIn.GetByte();
        m_Time = DataIn.GetInt();
        return true;
    }
}
