/*
 * Decodes a notice that a role's VIP state changed: role id, VIP flag and VIP level, in that
 * order, always returning true.
 */
using System;

public class GameMSG_S2C_NotifyRoleVIPInfoChanged : GameMsgBase
{
    public uint m_nRoleID = 0;
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;

    public GameMSG_S2C_NotifyRoleVIPInfoChanged() : base((UInt16)GameMsgCode.S2CNotifyRoleVIPInfoChanged)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_NotifyRoleVIPInfoChanged();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_bIsVIP = DataIn.GetBool();
        m_nVIPLevel = DataIn.GetUShort();
        return true;
    }
}
