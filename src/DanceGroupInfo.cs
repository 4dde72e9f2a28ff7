public class DanceGroupInfo
{
    public string m_strGroupName = string.Empty;
    public ushort m_nBadge = 0;
    public ushort m_nEffect = 0;
    public float m_nLastDismissTime = 0;
    public float m_nLastCancelDismissTime = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_strGroupName = DataIn.GetPerfixString();
        m_nBadge = DataIn.GetUShort();
        m_nEffect = DataIn.GetUShort();
        // Whole seconds on the wire; kept as float because MainLogic adds frame time to them.
        m_nLastDismissTime = DataIn.GetUInt();
        m_nLastCancelDismissTime = DataIn.GetUInt();
    }
}
