using System.Collections.Generic;

/// <summary>
/// What the reward window (UIFlag.UI_Reward) shows: its kind, a title text, the items and the
/// money rewards.
/// </summary>
public class RewardWndParam
{
    public RewardWndType m_type = RewardWndType.None;
    public string m_str = string.Empty;
    public bool m_PlayAni = false;
    public List<RewardItemElem> m_rewards = new List<RewardItemElem>();

    /// <summary>
    /// Money rewards by currency, in the order they were first added.
    /// </summary>
    public List<KeyValuePair<Money_Type, uint>> m_moneys = new List<KeyValuePair<Money_Type, uint>>();

    /// <summary>
    /// A zero amount is no reward and is not listed; a currency added twice is summed.
    /// </summary>
    public void AddMoney(Money_Type type, uint count)
    {
        if (count == 0)
        {
            return;
        }
        for (int i = 0; i < m_moneys.Count; i++)
        {
            if (m_moneys[i].Key == type)
            {
                m_moneys[i] = new KeyValuePair<Money_Type, uint>(type, m_moneys[i].Value + count);
                return;
            }
        }
        m_moneys.Add(new KeyValuePair<Money_Type, uint>(type, count));
    }
}
