/*
 * Decodes a dance group name change for a role: the role ID as a uint, then the new group name as
 * a string, in that order. doDecode always returns true.
 */
using System;

public class GameMsg_S2C_ChangeDanceGroupName : GameMsgBase
{
    public uint m_nRoleID = 0;
    public string m_strDanceGroup = string.Empty;

    public GameMsg_S2C_ChangeDanceGroupName() : base((UInt16)GameMsgCode.ChangeDanceGroupName)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeDanceGroupName();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_strDanceGroup = DataIn.GetPerfixString();
        return true;
    }
}
