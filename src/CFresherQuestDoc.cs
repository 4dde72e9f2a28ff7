/// <summary>
/// Holds one newcomer quest entry decoded from a network buffer. doDecode reads the scalar fields,
/// the description, then the normal and VIP reward blocks, in the same order the bytes arrive.
/// </summary>
public class CFresherQuestDoc
{
    public byte m_nDay = 0;          //协议中所说的“签到ID”
    public ushort m_QuestID = 0;
    public byte m_nTargetType = 0;   //目标类型ID
    public int m_nTargetTypeCount = 0;  //目标类型数量  比如 “中文”为k1~k9,“去对话”用0
    public string m_QuestDes = string.Empty;
    public RewardItemAndMoney m_RewardItem = new RewardItemAndMoney();
    public RewardItemAndMoney m_VipRewardItem = new RewardItemAndMoney();
    
    public void doDecode( NetReadBuffer DataIn )
    {
        m_nDay = DataIn.GetByte();
        m_QuestID = DataIn.GetUShort();
        m_nTargetType = DataIn.GetByte();
        m_nTargetTypeCount = DataIn.GetInt();
        m_QuestDes = DataIn.GetPerfixString();
        // Each reward block decodes itself from the same buffer, so the VIP block starts only
        // where the normal one ends.
        m_RewardItem.doDecode( DataIn );
        m_VipRewardItem.doDecode( DataIn );
    }
}
