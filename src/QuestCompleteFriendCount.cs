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
    }
}
