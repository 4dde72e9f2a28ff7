/*
 * Failure reply for a VIP reward-detail request; doDecode stores one prefixed string in
 * m_strError.
 */
using System;

public class GameMsg_S2C_GetUCVIPRewardDetailFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_GetUCVIPRewardDetailFail() : base((UInt16)GameMsgCode.ResReqUCVIPRewardDetailFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetUCVIPRewardDetailFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}
