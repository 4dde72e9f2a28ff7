/*
 * A quest completion condition met by having a dance group; it reads nothing from the quest file,
 * and its text is a fixed tip.
 */
namespace QuestEditor.LogicScripts.NsytWorld
{
    /// <summary>
    /// Joining a dance group; it has no data.
    /// </summary>
    public class QuestCompleteHasDanceGroup : IQuestComplete
    {
        public Quest_Complete_Type CompleteType
        {
            get { return Quest_Complete_Type.Quest_Complete_HasDanceGroup; }
        }

        /// <summary>
        /// Reads nothing, so the file position is left for whatever follows.
        /// </summary>
        public void Load(XQFileStream file)
        {
        }

        /// <summary>
        /// The quest item is not used; every quest gets the same text.
        /// </summary>
        public string GetCompleteString(QuestItem qItem)
        {
            return SystemTips.GetTipsContent("Quest_Complete_HasDanceGroup");
        }
    }
}
