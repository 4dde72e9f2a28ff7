/// <summary>
/// A dance group badge effect in the effect table (StaticData.EffectInfoMgr).
/// </summary>
public class CTuanhuiEffectInfo
{
    public ushort m_id = 0;

    /// <summary>
    /// The effect's name, as EffectLoader loads it.
    /// </summary>
    public string m_name = string.Empty;
}
