/// <summary>
/// A quest's own data in the quest table. GroupID is an eQuestGroupType value.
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

    public void Load(XQFileStream file)
    {
        ID = file.ReadUShort();
        GroupID = file.ReadUShort();
        RoundType = (eQuestRoundType)file.ReadByte();
        Recharge = file.ReadBool();
    }
}
