/// <summary>
/// One buff the player carries: its gene and the gene's remaining value (seconds for a duration
/// gene, matches for a match gene).
/// </summary>
public class PlayerBuffInfo
{
    public ushort m_GeneId = 0;
    public int m_nParam = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_GeneId = DataIn.GetUShort();
        m_nParam = DataIn.GetInt();
    }
}
