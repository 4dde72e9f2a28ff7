using System.Collections.Generic;

namespace QuestEditor.LogicScripts.NsytWorld
{
    /// <summary>
    /// Using one of the items ItemList names.
    /// </summary>
    public class QuestCompleteUseItem : IQuestComplete
    {
        public List<ushort> ItemList = new List<ushort>();

        public Quest_Complete_Type CompleteType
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
    }
}
