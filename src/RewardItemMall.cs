/// <summary>
/// A reward level of the mall share activity: what to share for it and what it gives.
/// </summary>
public class RewardItemMall
{
    public string m_nRewardDescription = string.Empty;
    public string m_RewordShareStr = string.Empty;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRewardDescription = DataIn.GetPerfixString();
        m_RewordShareStr = DataIn.GetPerfixString();
    }
}
