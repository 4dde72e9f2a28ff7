/// <summary>
/// One stage of a lantern zone: whether it is open and the stars gained on it.
/// </summary>
public class LanternZoneStageBriefInfo
{
    public byte m_StageIndex = 0;
    public string m_StageName = string.Empty;
    public bool m_IsActived = false;
    public int m_StarGained = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_StageIndex = DataIn.GetByte();
        m_StageName = DataIn.GetPerfixString();
        m_IsActived = DataIn.GetBool();
        m_StarGained = DataIn.GetInt();
    }
}
