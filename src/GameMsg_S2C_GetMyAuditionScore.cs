/*
 * Carries the player's audition score; doDecode reads one 32-bit int into m_nScore and returns
 * true.
 */
using System;

public class GameMsg_S2C_GetMyAuditionScore : GameMsgBase
{
    public int m_nScore = 0;

    public GameMsg_S2C_GetMyAuditionScore() : base((UInt16)GameMsgCode.ResGetMyAuditionScore)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMyAuditionScore();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nScore = DataIn.GetInt();
        return true;
    }
}
