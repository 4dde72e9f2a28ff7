namespace QuestEditor.LogicScripts.NsytWorld
{
    /// <summary>
    /// Using a function of the game.
    /// </summary>
    public class QuestCompleteUseFunction : IQuestComplete
    {
        public CompleteUseFunction Function { get; private set; }

        public Quest_Complete_Type CompleteType
        {
            get { return Quest_Complete_Type.Quest_Complete_UseFunction; }
        }

        public void Load(XQFileStream file)
        {
            Function = (CompleteUseFunction)file.ReadUShort();
        }

        /// <summary>
        /// The function's own text is the tip named after it (Quest_UF_ChangeName, ...).
        /// </summary>
        public string GetCompleteString(QuestItem qItem)
        {
            return SystemTips.GetTipsContent("Quest_Complete_UseFunction", null, SystemTips.GetTipsContent("Quest_" + Function));
        }
    }
}
