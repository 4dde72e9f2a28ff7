using System.Collections.Generic;

/// <summary>
/// A player's card as the server sends it (GameMsg_S2C_FindPlayerResult): who he is, his VIP,
/// signature, dance group and couple, the cloth he wears (the item types shown and the packet his
/// model wears), his wishes and his genes.
/// </summary>
public class PlayerCardInfo
{
    public uint m_nRoleID = 0;
    public string m_strName = string.Empty;
    /// <summary>
    /// 1 is male.
    /// </summary>
    public byte m_nSex = 0;
    public byte m_bSkin = 0;
    public ushort m_nLevel = 0;
    /// <summary>
    /// 1 while the VIP is valid; m_nVipLev counts only then.
    /// </summary>
    public byte m_bVip = 0;
    public ushort m_nVipLev = 0;
    public string m_strSignature = string.Empty;
    public uint m_nDanceGroupID = 0;
    public string m_strDanceGroupName = string.Empty;
    /// <summary>
    /// 0 without a couple.
    /// </summary>
    public uint m_nCoupleRoleId = 0;
    public string m_strCoupleName = string.Empty;
    public uint m_nSmallRoleId = 0;
    public List<ushort> m_ListEquip = new List<ushort>();
    public List<ushort> m_ListDesire = new List<ushort>();
    public List<CEquipItem> m_ItemPacket = new List<CEquipItem>();
    public Dictionary<ushort, uint> m_GenePacket = new Dictionary<ushort, uint>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_strName = DataIn.GetPerfixString();
        m_nSex = DataIn.GetByte();
        m_bSkin = DataIn.GetByte();
        m_nLevel = DataIn.GetUShort();
        m_bVip = DataIn.GetByte();
        m_nVipLev = DataIn.GetUShort();
        m_strSignature = DataIn.GetPerfixString();
        m_nDanceGroupID = DataIn.GetUInt();
        m_strDanceGroupName = DataIn.GetPerfixString();
        m_nCoupleRoleId = DataIn.GetUInt();
        m_strCoupleName = DataIn.GetPerfixString();
        m_nSmallRoleId = DataIn.GetUInt();
        m_ListEquip = DecodeItemTypes(DataIn);
        m_ListDesire = DecodeItemTypes(DataIn);
        m_ItemPacket = PlayerItem.DecodePacket<CEquipItem>(DataIn);
        m_GenePacket = PlayerGene.DecodePacket(DataIn);
    }

    private static List<ushort> DecodeItemTypes(NetReadBuffer DataIn)
    {
        List<ushort> types = new List<ushort>();
        ushort nCount = DataIn.GetUShort();
        for (int i = 0; i < nCount; i++)
        {
            types.Add(DataIn.GetUShort());
        }
        return types;
    }
}
