/// <summary>
/// A mail entry that holds only the mail id, read as a uint.
/// </summary>
public class MailInfo
{
    public uint m_nMailID = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nMailID = DataIn.GetUInt();
    }
}
