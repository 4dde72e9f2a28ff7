/// <summary>
/// A recruit reward: its level, the invitees it takes, whether it can be or was taken, and what it
/// gives.
/// </summary>
public class RecruitRewardInfo
{
    public byte m_nLevel = 0;
    public uint m_nTarget = 0;
    public RecruitRewardFlag m_Flag = RecruitRewardFlag.UnRecivied;
    public RewardItemAndMoney m_Reward = new RewardItemAndMoney();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nLevel = DataIn.GetByte();
        m_nTarget = DataIn.GetUInt();
        m_Flag = (RecruitRewardFlag)DataIn.GetByte();
        m_Reward.doDecode(DataIn);
    }
}
