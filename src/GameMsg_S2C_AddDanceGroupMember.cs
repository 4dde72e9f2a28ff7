/*
 * Announces a new dance group member: doDecode lets m_MemberInfo read its own fields from the
 * buffer, and CreateMsg returns a new instance.
 */
using System;

public class GameMsg_S2C_AddDanceGroupMember : GameMsgBase
{
    public DanceGroupMember m_MemberInfo = new DanceGroupMember();

    public GameMsg_S2C_AddDanceGroupMember() : base((UInt16)GameMsgCode.AddDanceGroupMember)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AddDanceGroupMember();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_MemberInfo.doDecode(DataIn);
        return true;
    }
}
