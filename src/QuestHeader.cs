using System.Collections.Generic;

/// <summary>
/// The quest table's header: its quest groups by group ID (an eQuestType value).
/// </summary>
public class QuestHeader
{
    public Dictionary<ushort, QuestGroup> Group = new Dictionary<ushort, QuestGroup>();

    public void Load(XQFileStream file)
    {
        Group.Clear();
        ushort nCount = file.ReadUShort();
        for (int i = 0; i < nCount; i++)
        {
            QuestGroup group = new QuestGroup();
            group.Load(file);
            Group[group.nGroupID] = group;
        }
    }
}
