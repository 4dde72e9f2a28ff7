using System.Collections.Generic;

/// <summary>
/// The transformations' idle clips, from data/TransformAni.txt: one "ID=man's clip,woman's clip"
/// a line.
/// </summary>
public class CTransformAniMgr
{
    private Dictionary<int, CTransformAni> m_TransformAnis = new Dictionary<int, CTransformAni>();

    public CTransformAniMgr()
    {
        foreach (KeyValuePair<string, string> kvp in StaticData.LoadKeyValueFile("TransformAni.txt"))
        {
            string[] clips = kvp.Value.Split(',');
            CTransformAni info = new CTransformAni();
            info.ID = int.Parse(kvp.Key);
            info.ManAniName = clips[0];
            info.WomanAniName = clips.Length > 1 ? clips[1] : string.Empty;
            m_TransformAnis[info.ID] = info;
        }
    }

    /// <summary>
    /// Null for a transformation without clips.
    /// </summary>
    public CTransformAni GetTransAniById(int nID)
    {
        CTransformAni info;
        m_TransformAnis.TryGetValue(nID, out info);
        return info;
    }
}
