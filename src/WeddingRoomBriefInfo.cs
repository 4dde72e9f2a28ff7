/// <summary>
/// A wedding room as the hall lists it.
/// </summary>
public class WeddingRoomBriefInfo
{
    public uint m_nRoomID = 0;
    public string m_strRoomName = string.Empty;
    public string m_strGroomName = string.Empty;
    public string m_strBrideName = string.Empty;
    public bool m_bHasPassword = false;

    /// <summary>
    /// Reads the fields in declaration order, the three strings through GetPerfixString. The order
    /// must match the message layout, since nothing in the buffer marks which field comes next.
    /// </summary>
    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoomID = DataIn.GetUInt();
        m_strRoomName = DataIn.GetPerfixString();
        m_strGroomName = DataIn.GetPerfixString();
        m_strBrideName = DataIn.GetPerfixString();
        m_bHasPassword = DataIn.GetBool();
    }
}
