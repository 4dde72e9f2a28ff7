using System.Collections.Generic;
using QuestEditor.LogicScripts;
using QuestEditor.LogicScripts.NsytWorld;

/// <summary>
/// A row of the quest table. In the table: the base info (u16 ID, u16 group, u8 round type, bool
/// recharge, name, description); the goals, a u16 count of (u8 Quest_Complete_Type, then the
/// goal's data); the amounts, a u16 count of (u8 Quest_Reward_Type, i32 value); the reward items
/// as four lists (normal for boys, normal for girls, VIP for boys, VIP for girls); then a bool
/// and, when it is set, the guide.
/// </summary>
public class CQuestDocNew : IStaticDataBase
{
    public QuestBaseInfo BaseInfo = new QuestBaseInfo();

    /// <summary>
    /// Null for a quest that leads no guide step.
    /// </summary>
    public QuestGuide Guide = null;

    private Dictionary<Quest_Complete_Type, IQuestComplete> m_Completes = new Dictionary<Quest_Complete_Type, IQuestComplete>();
    private Dictionary<Quest_Reward_Type, IQuestReward> m_Rewards = new Dictionary<Quest_Reward_Type, IQuestReward>();
    private Dictionary<ushort, CQuestItem> m_RewardItemsBoy = new Dictionary<ushort, CQuestItem>();
    private Dictionary<ushort, CQuestItem> m_RewardItemsGirl = new Dictionary<ushort, CQuestItem>();
    private Dictionary<ushort, CQuestItem> m_RewardItemsVipBoy = new Dictionary<ushort, CQuestItem>();
    private Dictionary<ushort, CQuestItem> m_RewardItemsVipGirl = new Dictionary<ushort, CQuestItem>();

    public uint ID
    {
        get { return BaseInfo.ID; }
    }

    /// <summary>
    /// False when a goal's type is one the table cannot hold.
    /// </summary>
    public bool Load(XQFileStream file)
    {
        BaseInfo.Load(file);

        m_Completes.Clear();
        ushort nCount = file.ReadUShort();
        for (int i = 0; i < nCount; i++)
        {
            IQuestComplete complete = CreateComplete((Quest_Complete_Type)file.ReadByte());
            if (complete == null)
            {
                return false;
            }
            complete.Load(file);
            m_Completes[complete.CompleteType] = complete;
        }

        m_Rewards.Clear();
        nCount = file.ReadUShort();
        for (int i = 0; i < nCount; i++)
        {
            Quest_Reward_Type type = (Quest_Reward_Type)file.ReadByte();
            m_Rewards[type] = new QuestRewardValue(file.ReadInt());
        }

        LoadItems(file, m_RewardItemsBoy);
        LoadItems(file, m_RewardItemsGirl);
        LoadItems(file, m_RewardItemsVipBoy);
        LoadItems(file, m_RewardItemsVipGirl);

        Guide = null;
        if (file.ReadBool())
        {
            Guide = new QuestGuide();
            Guide.Load(file);
        }
        return true;
    }

    private static IQuestComplete CreateComplete(Quest_Complete_Type type)
    {
        switch (type)
        {
            case Quest_Complete_Type.Quest_Complete_FriendCount:
                return new QuestCompleteFriendCount();
            case Quest_Complete_Type.Quest_Complete_HasDanceGroup:
                return new QuestCompleteHasDanceGroup();
            case Quest_Complete_Type.Quest_Complete_UseCloth:
                return new QuestCompleteUseCloth();
            case Quest_Complete_Type.Quest_Complete_UseItem:
                return new QuestCompleteUseItem();
            case Quest_Complete_Type.Quest_Complete_UseFunction:
                return new QuestCompleteUseFunction();
            case Quest_Complete_Type.Quest_Complete_OpenComponent:
                return new QuestCompleteOpenComponent();
            default:
                return null;
        }
    }

    private static void LoadItems(XQFileStream file, Dictionary<ushort, CQuestItem> items)
    {
        items.Clear();
        ushort nCount = file.ReadUShort();
        for (int i = 0; i < nCount; i++)
        {
            CQuestItem item = new CQuestItem();
            item.Load(file);
            items[item.ItemID] = item;
        }
    }

    /// <summary>
    /// Null when the quest has no goal of that type.
    /// </summary>
    public IQuestComplete GetComplete(Quest_Complete_Type type)
    {
        IQuestComplete complete;
        m_Completes.TryGetValue(type, out complete);
        return complete;
    }

    /// <summary>
    /// Null when the quest gives no amount of that type.
    /// </summary>
    public IQuestReward GetReward(Quest_Reward_Type type)
    {
        IQuestReward reward;
        m_Rewards.TryGetValue(type, out reward);
        return reward;
    }

    public Dictionary<ushort, CQuestItem> GetRewardItemsNormal(bool bIsBoy)
    {
        return bIsBoy ? m_RewardItemsBoy : m_RewardItemsGirl;
    }

    public Dictionary<ushort, CQuestItem> GetRewardItemsVip(bool bIsBoy)
    {
        return bIsBoy ? m_RewardItemsVipBoy : m_RewardItemsVipGirl;
    }

    /// <summary>
    /// The items the use-item goal names; empty without that goal.
    /// </summary>
    public List<ushort> GetCompleteUseItems()
    {
        QuestCompleteUseItem complete = GetComplete(Quest_Complete_Type.Quest_Complete_UseItem) as QuestCompleteUseItem;
        return complete != null ? complete.ItemList : new List<ushort>();
    }

    /// <summary>
    /// The clothes the use-cloth goal names; empty without that goal.
    /// </summary>
    public List<ushort> GetCompleteUseCloths()
    {
        QuestCompleteUseCloth complete = GetComplete(Quest_Complete_Type.Quest_Complete_UseCloth) as QuestCompleteUseCloth;
        return complete != null ? complete.ItemList : new List<ushort>();
    }

    /// <summary>
    /// UF_None (0) without a use-function goal.
    /// </summary>
    public CompleteUseFunction GetCompleteFunction()
    {
        QuestCompleteUseFunction complete = GetComplete(Quest_Complete_Type.Quest_Complete_UseFunction) as QuestCompleteUseFunction;
        return complete != null ? complete.Function : CompleteUseFunction.UF_None;
    }

    /// <summary>
    /// The place (component) the open-component goal names; 0 without that goal.
    /// </summary>
    public ushort GetCompleteLocation()
    {
        QuestCompleteOpenComponent complete = GetComplete(Quest_Complete_Type.Quest_Complete_OpenComponent) as QuestCompleteOpenComponent;
        return complete != null ? complete.ComponentID : (ushort)0;
    }

    public bool IsRechargeQuest()
    {
        return BaseInfo.Recharge;
    }
}
