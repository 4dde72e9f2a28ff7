public class CMallShareActivityInfo : CActivityShareInfo
{
    public CMallShareActivity m_MallShareInfo = new CMallShareActivity();

    public override void doDecode(NetReadBuffer DataIn)
    {
        base.doDecode(DataIn);
        if (CheckSelfActivityType())
        {
            m_IsOpenShare = DataIn.GetBool();
            m_IsShowInActCenter = DataIn.GetBool();
            m_IsAlreadyGet = DataIn.GetBool();
            m_MallShareInfo.doDecode(DataIn);
        }
    }

    public override bool CheckSelfActivityType()
    {
        return m_ActivityType == (int)EActivityType.AT_MALLSHARE;
    }
}
