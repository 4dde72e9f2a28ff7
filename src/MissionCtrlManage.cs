/// <summary>
/// The mission window's settings: the kind of quests it opens on.
/// </summary>
public class MissionCtrlManage
{
    private static MissionCtrlManage s_Instance = new MissionCtrlManage();

    public static MissionCtrlManage Instance
    {
        get { return s_Instance; }
    }

    public readonly QuestData.EKindType DEFAULT_KIND = QuestData.EKindType.MAIN;
}
