using System.Collections.Generic;

/// <summary>
/// A row of the item table: the item type (its ID), its texts and art, and what kind of item it
/// is. A cloth sits at a position of the body (ItemCloth_Type) and takes off the clothes at the
/// positions it excludes; a badge's kind is its ItemBadge_Type, the wedding ring being one.
/// </summary>
public class CItemInfo : IStaticDataBase
{
    public ushort m_nType = 0;
    public string m_strName = string.Empty;
    public string m_strIntro = string.Empty;
    public string m_strIcon = string.Empty;
    public string m_strAtlas = string.Empty;

    /// <summary>
    /// ItemClass_Type; within Equip, m_nSubType is the ItemEquip_Type and m_nPos the cloth
    /// position or the badge kind; within Expendable, m_nSubType is the ItemExpendable_Type.
    /// </summary>
    public byte m_nClass = 0;
    public byte m_nSubType = 0;
    public byte m_nPos = 0;

    /// <summary>
    /// Sex_Type of the role that can wear it; None for both.
    /// </summary>
    public byte m_nSex = 0;

    /// <summary>
    /// Whether the item came with the New package's resources.
    /// </summary>
    public bool m_bIsNew = false;

    private List<ItemCloth_Type> m_ExcludeItems = new List<ItemCloth_Type>();

    public uint ID
    {
        get { return m_nType; }
    }

    /// <summary>
    /// The positions whose clothes come off when this cloth is put on.
    /// </summary>
    public List<ItemCloth_Type> ExcludeItems
    {
        get { return m_ExcludeItems; }
    }

    public bool Load(XQFileStream file)
    {
        m_nType = file.ReadUShort();
        m_strName = file.ReadString();
        m_strIntro = file.ReadString();
        m_strIcon = file.ReadString();
        m_strAtlas = file.ReadString();
        m_nClass = file.ReadByte();
        m_nSubType = file.ReadByte();
        m_nPos = file.ReadByte();
        m_nSex = file.ReadByte();
        m_bIsNew = file.ReadBool();
        m_ExcludeItems.Clear();
        byte nCount = file.ReadByte();
        for (int i = 0; i < nCount; i++)
        {
            m_ExcludeItems.Add((ItemCloth_Type)file.ReadByte());
        }
        return true;
    }

    public bool IsCloth()
    {
        return m_nClass == (byte)ItemClass_Type.ItemClassType_Equip && m_nSubType == (byte)ItemEquip_Type.ItemEquipType_Cloth;
    }

    /// <summary>
    /// Badges other than the wedding ring.
    /// </summary>
    public bool IsBadge()
    {
        return m_nClass == (byte)ItemClass_Type.ItemClassType_Equip && m_nSubType == (byte)ItemEquip_Type.ItemEquipType_Badge
            && m_nPos != (byte)ItemBadge_Type.ItemBadge_Type_WeddingRing;
    }

    public bool IsWeddingRing()
    {
        return m_nClass == (byte)ItemClass_Type.ItemClassType_Equip && m_nSubType == (byte)ItemEquip_Type.ItemEquipType_Badge
            && m_nPos == (byte)ItemBadge_Type.ItemBadge_Type_WeddingRing;
    }

    /// <summary>
    /// The cloth's position as an ItemCloth_Type number.
    /// </summary>
    public int GetClothPos()
    {
        return m_nPos;
    }
}
