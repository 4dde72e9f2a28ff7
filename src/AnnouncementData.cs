/// <summary>
/// The announcement the server sent last.
/// </summary>
public class AnnouncementData
{
    public static string m_strContent = string.Empty;

    public static void SerializeAnnounce(GameMsg_S2C_UpdateAnnouncement msg)
    {
        m_strContent = msg.m_strContent;
    }
}
