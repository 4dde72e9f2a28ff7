namespace QuestEditor.LogicScripts.NsytWorld
{
    /// <summary>
    /// Having at least FriendCount friends.
    /// </summary>
    public class QuestCompleteFriendCount : IQuestComplete
    {
        public ushort FriendCount { get; private set; }

        public Quest_Complete_Type CompleteType
        {
            get { return Quest_Complete_Type.Quest_Complete_FriendCount; }
        }

        public void Load(XQFileStream file)
        {
            FriendCount = file.ReadUShort();
        }

        /// <summary>
        /// The progress is the complete count of the quest's friend-count target; 0 without one.
        /// </summary>
        public string GetCompleteString(QuestItem qItem)
        {
            ushort nCount = 0;
            foreach (QuestTargetSend target in qItem.m_listTarget)
            {
                if (target.m_ntype == (byte)QuestTargetType.FRIEND_COUNT)
                {
                    nCount = target.m_nCompleteCount;
                }
            }
            return SystemTips.GetTipsContent("Quest_Complete_FriendCount", null, FriendCount.ToString(), nCount.ToString());
        }
    }
}
