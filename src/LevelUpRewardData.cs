/// <summary>
/// The last level-up reward, kept for the level-up reward window (UIFlag.UI_RewardLevUp).
/// </summary>
public class LevelUpRewardData
{
    public static LevUpRewardParam m_RewardData = null;

    /// <summary>
    /// While the level-up effect plays, the reward window is not opened on arrival of the reward.
    /// </summary>
    public static bool m_IsLevUpEffectPlaying = false;
}
