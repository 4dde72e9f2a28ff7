/*
 * Decodes a successful online-reward claim: the byte m_CurIndex, then m_NextInfo, which decodes
 * itself from the next buffer position.
 */
using System;

public class GameMsg_S2C_GetOnlineRewardSuc : GameMsgBase
{
    public byte m_CurIndex = 0;
    public OnlineRewardInfo m_NextInfo = new OnlineRewardInfo();

    public GameMsg_S2C_GetOnlineRewardSuc() : base((UInt16)GameMsgCode.GetOnlineRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetOnlineRewardSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_CurIndex = DataIn.GetByte();
        m_NextInfo.doDecode(DataIn);
        return true;
    }
}
