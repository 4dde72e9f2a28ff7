/*
 * Decodes couple info as one wedding bless card record, whose own decoder consumes the whole
 * payload.
 */
using System;

public class GameMsg_S2C_GetCoupleInfoResult : GameMsgBase
{
    public WeddingBlessCardInfo m_BlessCardInfo = new WeddingBlessCardInfo();

    public GameMsg_S2C_GetCoupleInfoResult() : base((UInt16)GameMsgCode.ResGetCoupleInfoResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCoupleInfoResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_BlessCardInfo.doDecode(DataIn);
        return true;
    }
}
