/// <summary>
/// A zone summary decoded in a fixed order: byte index, name, two bools (activated, then story),
/// byte state, int remind time, then the picture atlas and picture name strings. Changing the order
/// of the reads would misalign every field after it.
/// </summary>
public class LanternInstanceZoneBriefInfo
{
    public byte m_ZoneIndex = 0;
    public string m_ZoneName = string.Empty;
    public bool m_HasActivated = false;
    public bool m_HasStory = false;
    public byte m_ZoneState = 0;
    public int m_ZoneRemindTime = 0;
    public string m_ZonePicAtlas = string.Empty;
    public string m_ZonePicName = string.Empty;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_ZoneIndex = DataIn.GetByte();
        m_ZoneName = DataIn.GetPerfixString();
        m_HasActivated = DataIn.GetBool();
        m_HasStory = DataIn.GetBool();
        m_ZoneState = DataIn.GetByte();
        m_ZoneRemindTime = DataIn.GetInt();
        m_ZonePicAtlas = DataIn.GetPerfixString();
        m_ZonePicName = DataIn.GetPerfixString();
    }
}
