/*
 * Decodes a couple request from another role: that role's ID, then its name.
 */
using System;

public class GameMsg_S2C_GetCoupleApply : GameMsgBase
{
    public uint m_RoleId = 0;
    public string m_RoleName = string.Empty;

    public GameMsg_S2C_GetCoupleApply() : base((UInt16)GameMsgCode.GetCoupleApply)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCoupleApply();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoleId = DataIn.GetUInt();
        // The name follows the ID, so reading them in another order would misread both.
        m_RoleName = DataIn.GetPerfixString();
        return true;
    }
}
