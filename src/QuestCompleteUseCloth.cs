namespace QuestEditor.LogicScripts.NsytWorld
{
    /// <summary>
    /// Putting on one of the clothes ItemList names.
    /// </summary>
    public class QuestCompleteUseCloth : QuestCompleteUseItem
    {
        public override Quest_Complete_Type CompleteType
        {
            get { return Quest_Complete_Type.Quest_Complete_UseCloth; }
        }

        public override string GetCompleteString(QuestItem qItem)
        {
            return SystemTips.GetTipsContent("Quest_Complete_UseCloth", null, ItemNames(ItemList));
        }
    }
}
