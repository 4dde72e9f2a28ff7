/*
 * Decodes a role name change: the role ID as a uint, then a result byte, then a string into m_str,
 * read in that order. doDecode always returns true.
 */
using System;

public class GameMsg_S2C_ChangeRoleName : GameMsgBase
{
    public uint m_nRoleId = 0;
    public byte m_nRes = 0;
    public string m_str = string.Empty;

    public GameMsg_S2C_ChangeRoleName() : base((UInt16)GameMsgCode.S2CChangeRoleName)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoleName();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleId = DataIn.GetUInt();
        m_nRes = DataIn.GetByte();
        m_str = DataIn.GetPerfixString();
        return true;
    }
}
