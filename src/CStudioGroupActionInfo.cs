/// <summary>
/// A group action of a studio theme: its icon and the improved tokens it costs the first time.
/// </summary>
public class CStudioGroupActionInfo
{
    public uint m_ID = 0;
    public StudioType m_Theme = StudioType.None;
    public string m_Icon = string.Empty;
    public ushort m_nConsumeItemCount = 0;
}
