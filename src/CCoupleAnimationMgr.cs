using System.Collections.Generic;

/// <summary>
/// The couple animations two models play together, from data/CoupleAnimation.txt: the boy's
/// clips and the girl's, paired by their place in the lists.
/// </summary>
public class CCoupleAnimationMgr
{
    private List<string> m_BoyAnimations = new List<string>();
    private List<string> m_GirlAnimations = new List<string>();

    public CCoupleAnimationMgr()
    {
        Dictionary<string, string> values = StaticData.LoadKeyValueFile("CoupleAnimation.txt");
        string clips;
        if (values.TryGetValue("Boy", out clips))
        {
            m_BoyAnimations.AddRange(clips.Split(','));
        }
        if (values.TryGetValue("Girl", out clips))
        {
            m_GirlAnimations.AddRange(clips.Split(','));
        }
    }

    /// <summary>
    /// A new list each call, so a caller may keep it.
    /// </summary>
    public List<string> GetCoupleAnimation(bool isBoy)
    {
        return new List<string>(isBoy ? m_BoyAnimations : m_GirlAnimations);
    }
}
