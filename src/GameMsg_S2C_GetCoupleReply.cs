/*
 * Decodes a reply to a couple request: the responding role's ID and name, whether they agreed and
 * the reason, then the pair ID, the couple date and m_nSmallRoleId.
 */
using System;

public class GameMsg_S2C_GetCoupleReply : GameMsgBase
{
    public uint m_RoleId = 0;
    public string m_RoleName = string.Empty;
    public bool m_Agree = false;
    public string m_Reason = string.Empty;
    public uint m_PairId = 0;
    public uint m_CoupleDate = 0;
    public uint m_nSmallRoleId = 0;

    public GameMsg_S2C_GetCoupleReply() : base((UInt16)GameMsgCode.GetCoupleReply)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCoupleReply();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoleId = DataIn.GetUInt();
        m_RoleName = DataIn.GetPerfixString();
        m_Agree = DataIn.GetBool();
        // The reason string is read whatever m_Agree is, since every field is always present in
        // this layout.
        m_Reason = DataIn.GetPerfixString();
        m_PairId = DataIn.GetUInt();
        m_CoupleDate = DataIn.GetUInt();
        m_nSmallRoleId = DataIn.GetUInt();
        return true;
    }
}
