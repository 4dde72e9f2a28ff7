/// <summary>
/// What every activity of the activity center has: its type (an EActivityType value), its place
/// in the list and its picture.
/// </summary>
public class ActivityBaseInfo
{
    public byte m_ActivityType = 0;
    public int m_Weight = 0;
    public string m_PictureName = string.Empty;
}
