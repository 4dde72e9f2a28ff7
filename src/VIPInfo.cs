/// <summary>
/// The player's VIP state as the server sends it.
/// </summary>
public class VIPInfo
{
    public bool m_bValid = false;
    public ushort m_nLevel = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_bValid = DataIn.GetBool();
        m_nLevel = DataIn.GetUShort();
    }
}
