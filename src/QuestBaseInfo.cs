/// <summary>
/// A quest's own data in the quest table. GroupID is an eQuestGroupType value. Name and
/// Description are what the mission window shows for it.
/// </summary>
public class QuestBaseInfo
{
    public ushort ID { get; private set; }
    public ushort GroupID { get; private set; }
    public eQuestRoundType RoundType { get; private set; }

    /// <summary>
    /// Recharge quests are the ones QuestData.GetQuests collects to ask the server their state.
    /// </summary>
    public bool Recharge { get; private set; }

    public string Name { get; private set; }
    public string Description { get; private set; }

    public void Load(XQFileStream file)
    {
        ID = file.ReadUShort();
        GroupID = file.ReadUShort();
        RoundType = (eQuestRoundType)file.ReadByte();
        Recharge = file.ReadBool();
        Name = file.ReadString();
        Description = file.ReadString();
    }
}
