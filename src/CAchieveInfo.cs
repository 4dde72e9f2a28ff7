/// <summary>
/// An achievement: its ID and the icon it shows, a sprite of the achievement atlas.
/// </summary>
public class CAchieveInfo
{
    public ushort m_nID = 0;
    public string m_strIcon = string.Empty;
}
