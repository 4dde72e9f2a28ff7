/*
 * Passes the whole payload to the DanceGroupMember preallocated in m_MemberInfo, which reads its
 * own fields from DataIn; the wrapper always reports success.
 */
using System;

public class GameMsg_S2C_UpdateDanceGroupMember : GameMsgBase
{
    public DanceGroupMember m_MemberInfo = new DanceGroupMember();

    public GameMsg_S2C_UpdateDanceGroupMember() : base((UInt16)GameMsgCode.UpdateDanceGroupMember)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupMember();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_MemberInfo.doDecode(DataIn);
        return true;
    }
}
