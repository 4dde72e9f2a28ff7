/*
 * Carries one signed int score, m_nScore, which doDecode reads from DataIn as the entire payload
 * before returning true.
 */
using System;

public class GameMsg_S2C_SyncMyAuditionScore : GameMsgBase
{
    public int m_nScore = 0;

    public GameMsg_S2C_SyncMyAuditionScore() : base((UInt16)GameMsgCode.ResSyncMyAuditionScore)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncMyAuditionScore();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nScore = DataIn.GetInt();
        return true;
    }
}
