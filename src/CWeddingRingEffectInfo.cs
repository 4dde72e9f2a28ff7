/// <summary>
/// The effect a wedding ring item shows over its wearer's name (StaticData.EffectInfoMgr).
/// </summary>
public class CWeddingRingEffectInfo
{
    public ushort m_ItemId = 0;

    /// <summary>
    /// The effect's name, as EffectLoader loads it.
    /// </summary>
    public string m_RingEffectName = string.Empty;
}
