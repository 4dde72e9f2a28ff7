/*
 * Success reply for a month-card reward claim; doDecode reads one bool into m_GetGift and returns
 * true.
 */
using System;

public class GameMsg_S2C_GetMonthCardRewardsSuc : GameMsgBase
{
    public bool m_GetGift = false;

    public GameMsg_S2C_GetMonthCardRewardsSuc() : base((UInt16)GameMsgCode.ResGetMonthCardRewardsSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMonthCardRewardsSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_GetGift = DataIn.GetBool();
        return true;
    }
}
