using System.Collections.Generic;

namespace QuestEditor.LogicScripts.NsytWorld
{
    /// <summary>
    /// Putting on one of the clothes ItemList names.
    /// </summary>
    public class QuestCompleteUseCloth : IQuestComplete
    {
        public List<ushort> ItemList = new List<ushort>();

        public Quest_Complete_Type CompleteType
        {
            get { return Quest_Complete_Type.Quest_Complete_UseCloth; }
        }

        public void Load(XQFileStream file)
        {
            ItemList.Clear();
            ushort nCount = file.ReadUShort();
            for (int i = 0; i < nCount; i++)
            {
                ItemList.Add(file.ReadUShort());
            }
        }

        public string GetCompleteString(QuestItem qItem)
        {
            return SystemTips.GetTipsContent("Quest_Complete_UseCloth", null, QuestCompleteUseItem.ItemNames(ItemList));
        }
    }
}
