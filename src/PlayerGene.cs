using System.Collections.Generic;

/// <summary>
/// The genes (buffs) on a player, each gene ID with its value. Another player's come with his gene
/// packet.
/// </summary>
public class PlayerGene
{
    public Dictionary<ushort, uint> AllGene = new Dictionary<ushort, uint>();

    public PlayerGene(Dictionary<ushort, uint> genePacket)
    {
        if (genePacket != null)
        {
            AllGene = new Dictionary<ushort, uint>(genePacket);
        }
    }

    /// <summary>
    /// The gene packet: a u16 count, then each gene's u16 ID and u32 value.
    /// </summary>
    public static Dictionary<ushort, uint> DecodePacket(NetReadBuffer DataIn)
    {
        Dictionary<ushort, uint> genes = new Dictionary<ushort, uint>();
        ushort nCount = DataIn.GetUShort();
        for (int i = 0; i < nCount; i++)
        {
            ushort nGeneID = DataIn.GetUShort();
            genes[nGeneID] = DataIn.GetUInt();
        }
        return genes;
    }
}
