/// <summary>
/// A studio theme (its StudioType number is its ID): the level it needs, the creation tokens
/// (item 31020) it costs, the renewal tokens, the most players it takes, and its curtains and
/// individual poses.
/// </summary>
public class CStudioThemeInfo
{
    public uint m_ID = 0;
    public int m_RequiredLevel = 0;
    public ushort m_nRequiredItemCount = 0;
    public ushort m_nRenewRequirtedItemCount = 0;
    public int m_MaxPlayerCount = 0;
    public byte m_CurtainCount = 0;
    public byte m_PoseCount = 0;
}
