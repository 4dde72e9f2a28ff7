/*
 * Confirms an amusement action. doDecode reads the acting role ID and the partner ID, both as
 * uints, and then the action as one byte, in that order.
 */
using System;

public class GameMsg_S2C_DoAmusementActionSuc : GameMsgBase
{
    public uint m_nRoleID = 0;
    public uint m_nPartnerID = 0;
    public byte m_nAction = 0;

    public GameMsg_S2C_DoAmusementActionSuc() : base((UInt16)GameMsgCode.ResDoAmusementActionSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DoAmusementActionSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_nPartnerID = DataIn.GetUInt();
        m_nAction = DataIn.GetByte();
        return true;
    }
}
