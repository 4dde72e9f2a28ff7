using System.Collections.Generic;

namespace QuestEditor.LogicScripts.NsytWorld
{
    /// <summary>
    /// Using one of the items ItemList names (the use-cloth goal reads its list alike).
    /// </summary>
    public class QuestCompleteUseItem : IQuestComplete
    {
        public List<ushort> ItemList = new List<ushort>();

        public virtual Quest_Complete_Type CompleteType
        {
            get { return Quest_Complete_Type.Quest_Complete_UseItem; }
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

        public virtual string GetCompleteString(QuestItem qItem)
        {
            return SystemTips.GetTipsContent("Quest_Complete_UseItem", null, ItemNames(ItemList));
        }

        /// <summary>
        /// The items' names from the item table, any one of which does; an item it lacks shows its ID.
        /// </summary>
        internal static string ItemNames(List<ushort> items)
        {
            List<string> names = new List<string>();
            foreach (ushort itemType in items)
            {
                CItemInfo info = StaticData.ItemDataMgr.GetByID(itemType);
                names.Add(info != null ? info.m_strName : itemType.ToString());
            }
            return string.Join(" / ", names);
        }
    }
}
