/*
 * Decodes a player's role ID, name, sex, skin, items and genes from a message body, in the order
 * the sender writes them.
 */
using System.Collections.Generic;

public class PersonInfo
{
    public uint m_nRoleId = 0;
    public string m_roleName = string.Empty;
    public byte m_cSex = 0;
    public byte m_cSkin = 0;
    public List<CEquipItem> m_ItemPacket = new List<CEquipItem>();
    public Dictionary<ushort, uint> m_GenePacket = new Dictionary<ushort, uint>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleId = DataIn.GetUInt();
        m_roleName = DataIn.GetPerfixString();
        m_cSex = DataIn.GetByte();
        m_cSkin = DataIn.GetByte();
        // The item and gene collections are replaced by what the decoders return, not filled in
        // place.
        m_ItemPacket = PlayerItem.DecodePacket<CEquipItem>(DataIn);
        m_GenePacket = PlayerGene.DecodePacket(DataIn);
    }
}
