/*
 * Gives one dancer's vote info. doDecode reads the role ID and then the vote count, both as uints,
 * in that order.
 */
using System;

public class GameMsg_S2C_DancerVoteInfo : GameMsgBase
{
    public uint m_nRoleID = 0;
    public uint m_nVoteCount = 0;

    public GameMsg_S2C_DancerVoteInfo() : base((UInt16)GameMsgCode.ResReqSingleDancerVoteInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DancerVoteInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_nVoteCount = DataIn.GetUInt();
        return true;
    }
}
