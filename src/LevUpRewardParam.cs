using System.Collections.Generic;

/// <summary>
/// The rewards of one level-up, normal and VIP, that the level-up reward window shows.
/// </summary>
public class LevUpRewardParam
{
    public ushort m_ThisLev = 0;
    public int m_ThisLevMoney = 0;
    public int m_ThisLevBindMCoin = 0;
    public List<RewardItemElem> m_ThisLevReward = new List<RewardItemElem>();
    public int m_ThisLevVIPMoney = 0;
    public int m_ThisLevVIPBindMCoin = 0;
    public List<RewardItemElem> m_ThisLevVIPReward = new List<RewardItemElem>();
}
