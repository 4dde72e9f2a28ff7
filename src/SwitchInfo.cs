/// <summary>
/// A move from one building of the world to another: the window left and the window entered.
/// </summary>
public class SwitchInfo
{
    private UIFlag m_FromFlag;
    private UIFlag m_ToFlag;

    public SwitchInfo(UIFlag fromFlag, UIFlag toFlag)
    {
        m_FromFlag = fromFlag;
        m_ToFlag = toFlag;
    }

    public UIFlag FromFlag
    {
        get { return m_FromFlag; }
    }

    public UIFlag ToFlag
    {
        get { return m_ToFlag; }
    }
}
