using System.Collections.Generic;

/// <summary>
/// The main player's buffs, as the server last sent them.
/// </summary>
public class PlayerBuffData
{
    public static List<PlayerBuffInfo> m_ListBuff = new List<PlayerBuffInfo>();

    /// <summary>
    /// The server's full list replaces the buffs held.
    /// </summary>
    public static void SerializeBuffData(List<PlayerBuffInfo> listBuff)
    {
        m_ListBuff.Clear();
        m_ListBuff.AddRange(listBuff);
    }

    public static void RemoveGeneId(ushort geneId)
    {
        m_ListBuff.RemoveAll(buff => buff.m_GeneId == geneId);
    }
}
