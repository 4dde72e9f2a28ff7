using System.Collections.Generic;

/// <summary>
/// The effects shown over players: dance group badge (tuanhui) effects by effect ID, from
/// data/TuanhuiEffectInfo.txt, and wedding ring effects by ring item type, from
/// data/WeddingRingEffectInfo.txt; one "ID=effect name" a line.
/// </summary>
public class CEffectInfoMgr
{
    private Dictionary<ushort, CTuanhuiEffectInfo> m_TuanhuiEffects = new Dictionary<ushort, CTuanhuiEffectInfo>();
    private Dictionary<ushort, CWeddingRingEffectInfo> m_WeddingRingEffects = new Dictionary<ushort, CWeddingRingEffectInfo>();

    public CEffectInfoMgr()
    {
        foreach (KeyValuePair<string, string> kvp in StaticData.LoadKeyValueFile("TuanhuiEffectInfo.txt"))
        {
            CTuanhuiEffectInfo info = new CTuanhuiEffectInfo();
            info.m_name = kvp.Value;
            m_TuanhuiEffects[ushort.Parse(kvp.Key)] = info;
        }
        foreach (KeyValuePair<string, string> kvp in StaticData.LoadKeyValueFile("WeddingRingEffectInfo.txt"))
        {
            CWeddingRingEffectInfo info = new CWeddingRingEffectInfo();
            info.m_RingEffectName = kvp.Value;
            m_WeddingRingEffects[ushort.Parse(kvp.Key)] = info;
        }
    }

    /// <summary>
    /// Null for an effect ID without an effect.
    /// </summary>
    public CTuanhuiEffectInfo GetTuanhuiEffectInfoById(ushort nEffectId)
    {
        CTuanhuiEffectInfo info;
        m_TuanhuiEffects.TryGetValue(nEffectId, out info);
        return info;
    }

    /// <summary>
    /// Null for a ring without an effect.
    /// </summary>
    public CWeddingRingEffectInfo GetWeddingRingEffectInfoByItemId(ushort nItemType)
    {
        CWeddingRingEffectInfo info;
        m_WeddingRingEffects.TryGetValue(nItemType, out info);
        return info;
    }
}
