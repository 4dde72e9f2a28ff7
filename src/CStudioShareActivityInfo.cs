/// <summary>
/// Decodes the studio share activity. After the base part, the three flags and the
/// CStudioShareActivity block are read only when the type is AT_STUDIOSHARE; otherwise nothing more
/// is consumed.
/// </summary>
public class CStudioShareActivityInfo : CActivityShareInfo
{
    public CStudioShareActivity m_StudioShareInfo = new CStudioShareActivity();

    public override void doDecode(NetReadBuffer DataIn)
    {
        base.doDecode(DataIn);
        if (CheckSelfActivityType())
        {
            m_IsOpenShare = DataIn.GetBool();
            m_IsShowInActCenter = DataIn.GetBool();
            m_IsAlreadyGet = DataIn.GetBool();
            m_StudioShareInfo.doDecode(DataIn);
        }
    }

    public override bool CheckSelfActivityType()
    {
        return m_ActivityType == (int)EActivityType.AT_STUDIOSHARE;
    }
}
