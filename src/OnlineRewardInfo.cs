public class OnlineRewardInfo
{
    public byte m_nIndex = 0;
    /// <summary>
    /// Seconds left until this reward can be taken; MainLogic.Update counts it down.
    /// </summary>
    public float m_CurTimeRemain = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nIndex = DataIn.GetByte();
        m_CurTimeRemain = DataIn.GetUInt();
    }
}
