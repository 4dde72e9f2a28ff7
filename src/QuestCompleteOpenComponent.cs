/*
 * A quest completion condition naming a component by number: Load reads the ID from the quest
 * file, and the text puts it into a tip.
 */
namespace QuestEditor.LogicScripts.NsytWorld
{
    /// <summary>
    /// The interface (or place) to open; its ID.
    /// </summary>
    public class QuestCompleteOpenComponent : IQuestComplete
    {
        public ushort ComponentID { get; private set; }

        public Quest_Complete_Type CompleteType
        {
            get { return Quest_Complete_Type.Quest_Complete_OpenComponent; }
        }

        public void Load(XQFileStream file)
        {
            // One ushort, the only data this condition stores.
            ComponentID = file.ReadUShort();
        }

        public string GetCompleteString(QuestItem qItem)
        {
            // The ID is passed as its decimal text.
            return SystemTips.GetTipsContent("Quest_Complete_OpenComponent", null, ComponentID.ToString());
        }
    }
}
