/// <summary>
/// The texts of the mall share activity: the reward window's title, the shared text (a format
/// string whose {0} takes the clothes' names) and the photo action.
/// </summary>
public class CMallShareActivity
{
    public string m_strTitle = string.Empty;
    public string m_strShareText = string.Empty;
    public string m_strActionName = string.Empty;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_strTitle = DataIn.GetPerfixString();
        m_strShareText = DataIn.GetPerfixString();
        m_strActionName = DataIn.GetPerfixString();
    }
}
