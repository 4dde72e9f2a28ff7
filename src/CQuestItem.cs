namespace QuestEditor.LogicScripts
{
    /// <summary>
    /// An item a quest rewards: item type, count and valid time.
    /// </summary>
    public class CQuestItem
    {
        public ushort ItemID { get; private set; }
        public ushort QuantityRequired { get; private set; }
        public int ValidTime { get; private set; }

        public void Load(XQFileStream file)
        {
            ItemID = file.ReadUShort();
            QuantityRequired = file.ReadUShort();
            ValidTime = file.ReadInt();
        }
    }
}
