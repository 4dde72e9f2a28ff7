/*
 * Decodes the uint role ID of a member removed from a dance group. doDecode reads no other field.
 */
using System;

public class GameMsg_S2C_RemoveDanceGroupMember : GameMsgBase
{
    public uint m_nRoleID = 0;

    public GameMsg_S2C_RemoveDanceGroupMember() : base((UInt16)GameMsgCode.RemoveDanceGroupMember)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveDanceGroupMember();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        return true;
    }
}
