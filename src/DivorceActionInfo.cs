/// <summary>
/// Decodes one divorce action: type byte, date, sender id, sender sex byte and length-prefixed
/// content, read in that fixed order.
/// </summary>
public class DivorceActionInfo
{
    public byte m_ActionType = 0;
    public uint m_ActionDate = 0;
    public uint m_SenderID = 0;
    public byte m_SenderSex = 0;
    public string m_Content = string.Empty;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_ActionType = DataIn.GetByte();
        m_ActionDate = DataIn.GetUInt();
        m_SenderID = DataIn.GetUInt();
        m_SenderSex = DataIn.GetByte();
        m_Content = DataIn.GetPerfixString();
    }
}
