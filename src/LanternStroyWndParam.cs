/// <summary>
/// What the lantern story window shows: the story's type, zone and stage, and the parameter
/// that was parked for the window opened after it.
/// </summary>
public class LanternStroyWndParam
{
    public byte m_StroyType = 0;
    public byte m_ZoneID = 0;
    public byte m_StageID = 0;
    public object m_Param = null;
}
