/// <summary>
/// Reads a quest group's ushort ID and then its name from the quest file.
/// </summary>
public class QuestGroup
{
    public ushort nGroupID = 0;
    public string strGroupName = string.Empty;

    public void Load(XQFileStream file)
    {
        nGroupID = file.ReadUShort();
        strGroupName = file.ReadString();
    }
}
