/*
 * Holds the role data the server sends once a role is created, and fills it from the network
 * buffer. CreateMsg builds an empty instance tagged with the CreateRoleSuc code. doDecode then
 * reads every field in one fixed sequence, ending with the item list that PlayerItem.DecodePacket
 * decodes. The fields start at empty or zero values, so a reader sees only defaults until doDecode
 * has run.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_CreateRoleSuc : GameMsgBase
{
    public string m_strPayment = string.Empty;
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;
    public byte m_nSex = 0;
    public ushort m_nLevel = 0;
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;
    public uint m_nMoney = 0;
    public uint m_nPt = 0;
    public uint m_nPtBind = 0;
    public uint m_nChange = 0;
    public bool m_bHasFirstReCharge = false;
    public bool m_bCompleteTeachGuide = false;
    public bool m_bCompleteDanceAni = false;
    public ushort m_nFunUnLockID = 0;
    public int m_nTransformID = 0;
    public List<CItemBase> m_RoleItems = new List<CItemBase>();

    public GameMsg_S2C_CreateRoleSuc() : base((UInt16)GameMsgCode.CreateRoleSuc)
    {
    }

    /// <summary>
    /// Static factory that returns a fresh instance typed as GameMsgBase, so a caller can create it
    /// without knowing the concrete class.
    /// </summary>
    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateRoleSuc();
    }

    /// <summary>
    /// Reads the fields strictly in wire order. Moving or dropping any read shifts every later
    /// field onto the wrong bytes. It always returns true; the reads report nothing back here.
    /// </summary>
    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strPayment = DataIn.GetPerfixString();
        m_nRoleID = DataIn.GetUInt();
        m_strRoleName = DataIn.GetPerfixString();
        m_nSex = DataIn.GetByte();
        m_nLevel = DataIn.GetUShort();
        m_bIsVIP = DataIn.GetBool();
        m_nVIPLevel = DataIn.GetUShort();
        m_nMoney = DataIn.GetUInt();
        m_nPt = DataIn.GetUInt();
        m_nPtBind = DataIn.GetUInt();
        m_nChange = DataIn.GetUInt();
        m_bHasFirstReCharge = DataIn.GetBool();
        m_bCompleteTeachGuide = DataIn.GetBool();
        m_bCompleteDanceAni = DataIn.GetBool();
        m_nFunUnLockID = DataIn.GetUShort();
        m_nTransformID = DataIn.GetInt();
        // Replaces the list object outright instead of adding to it, so items from an earlier
        // decode never linger.
        m_RoleItems = PlayerItem.DecodePacket<CItemBase>(DataIn);
        return true;
    }
}
