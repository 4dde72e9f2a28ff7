/*
 * Keeps the client's copy of the player's quests, built from server messages and cross-referenced
 * with the quest config in StaticData.QuestNewMgr. A full reload (AddQuest with the quest list)
 * empties every static table and detaches listeners, then rebuilds quest by quest: each QuestItem
 * goes into m_QuestDic, ArrageMissionWithKindAndID files its ID under a client kind, and
 * QuestIDClassify indexes it by completion goal and registers one Messenger listener per goal
 * event. Those listeners look up the indexes and send GameMsg_C2S_ClientCompleteQuest so the
 * server completes matching quests. SetQuestState later moves quests between the finished and
 * other halves of their kind, or drops them on END. A shared new-quest count feeds
 * HasUnQuestReward and the QuestUpdateTips broadcast.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


using System.Linq;
using QuestEditor.LogicScripts;
using QuestEditor.LogicScripts.NsytWorld;
/// <summary>
/// All members are static, so one set of tables serves the whole client and every caller sees the
/// same state.
/// </summary>
public class QuestData
{
    #region Base Data

    /// <summary>
    /// Tracked quests keyed by quest ID; a later AddQuest for the same ID replaces the entry with a
    /// freshly built QuestItem.
    /// </summary>
    private static Dictionary<ushort, QuestItem> m_QuestDic = new Dictionary<ushort, QuestItem>();

    /// <summary>
    /// Per kind, a two-element list of ID lists, created in pairs by Get_KindDoubleList so callers
    /// can index [0] and [1] without checks.
    /// </summary>
    private static Dictionary<EKindType, List<List<ushort>>> m_ListKindID = new Dictionary<EKindType, List<List<ushort>>>();

    /// <summary>
    /// Item ID from a use-item goal to the quests that need it; filled by QuestIDClassify and
    /// pruned on END by SetQuestState.
    /// </summary>
    private static Dictionary<ushort, List<ushort>> m_UseItemQuestDic = new Dictionary<ushort, List<ushort>>();

    /// <summary>
    /// Cloth item ID to quests with a use-cloth goal; OnClothChangedCall looks up the ID it
    /// receives here.
    /// </summary>
    private static Dictionary<ushort, List<ushort>> m_UseClothQuestDic = new Dictionary<ushort, List<ushort>>();

    /// <summary>
    /// Use-function goal to quests; OnUseFunctionCall casts its ushort tag to this key type before
    /// looking it up.
    /// </summary>
    private static Dictionary<CompleteUseFunction, List<ushort>> m_FunctionQuestDic = new Dictionary<CompleteUseFunction, List<ushort>>();

    /// <summary>
    /// Location ID from GetCompleteLocation to quests; OnLocaltionChangedCall looks up its tag
    /// here.
    /// </summary>
    private static Dictionary<ushort, List<ushort>> m_LocaltionQuestDic = new Dictionary<ushort, List<ushort>>();

    /// <summary>
    /// Quests with a friend-count goal; OnAddFriendCountCall scans all of them on every event.
    /// </summary>
    private static List<ushort> m_FriendQuestList = new List<ushort>();

    /// <summary>
    /// Quests with a has-dance-group goal; OnAddDanceGroupCall scans all of them on every event.
    /// </summary>
    private static List<ushort> m_AddDanceGroupQuestList = new List<ushort>();

    /// <summary>
    /// Event names whose listener is attached, mapped to the callback; RegQuestEvent checks it so
    /// each name is attached once however many quests share it.
    /// </summary>
    private static Dictionary<string, object> m_EventList = new Dictionary<string, object>();

    /// <summary>
    /// Last value passed to UpdateNewQuestCount; HasUnQuestReward only compares it with zero.
    /// </summary>
    private static ushort m_nNewQuestCount = 0;

    /// <summary>
    /// Client-side kinds. SwitchMissionKind returns MAX when a config group has no match, and
    /// ArrageMissionWithKindAndID then files nothing.
    /// </summary>
    public enum EKindType
    {
        MAIN = 0,   //经验任务
        EVERYDAY,   //日常任务
        HOLIDAY,    //节日任务
        NORMAL,     //临时任务 ,称为限时专享的任务
        DANCE_GROUP,//舞团任务
        MARRIAGE,   //情侣任务
        MAX,
    }

    /// <summary>
    /// A rewarded quest is COMPLETED: SetQuestState drops it as it does an ended one.
    /// </summary>
    public enum QuestState
    {
        COMPLETED = quest_state.QUEST_STATE_END,
    }

    /// <summary>
    /// Pairs are recreated empty by the next Get_KindDoubleList for that kind.
    /// </summary>
    public static void Clear_KindList()
    {
        m_ListKindID.Clear();
    }

    /// <summary>
    /// Returns NONE when the config has no entry; GetLocalDataByID has already logged that miss.
    /// </summary>
    public static eQuestRoundType GetRoundTypeByID(ushort nMissionID)
    {
        CQuestDocNew qd = GetLocalDataByID(nMissionID);
        return (qd != null) ? qd.BaseInfo.RoundType : eQuestRoundType.NONE;
    }

    /// <summary>
    /// Maps the client kind to the config quest type, then reads that group's name from the quest
    /// header. MAX or any unlisted kind leaves the ID at its initial 0, and the lookup proceeds
    /// with that. A missing group or empty name yields an empty string.
    /// </summary>
    public static string SwitchKindName(EKindType eType)
    {
        ushort nGroupTypeID = 0;
        switch (eType)
        {
            case EKindType.MAIN:
                nGroupTypeID = (ushort)eQuestType.MAIN_QUEST;
                break;
            case EKindType.EVERYDAY:
                nGroupTypeID = (ushort)eQuestType.EVERYDAY_QUEST;
                break;
            case EKindType.HOLIDAY:
                nGroupTypeID = (ushort)eQuestType.HOLIDAY_QUEST;
                break;
            case EKindType.NORMAL:
                nGroupTypeID = (ushort)eQuestType.NORMAL_QUEST;
                break;
            case EKindType.DANCE_GROUP:
                nGroupTypeID = (ushort)eQuestType.DANCEGROUP_QUEST;
                break;
            case EKindType.MARRIAGE:
                nGroupTypeID = (ushort)eQuestType.MARRIAGE_QUEST;
                break;
        }

        Dictionary<ushort, QuestGroup> questGroup = StaticData.QuestNewMgr.Header.Group;

        string name = string.Empty;
        if(questGroup.ContainsKey(nGroupTypeID))
        {
            name = questGroup[nGroupTypeID].strGroupName;
        }

        if(!string.IsNullOrEmpty(name))
        {
            // Only the first two characters are kept, e.g. a four-character group name yields its
            // first two.
            name = name.Substring(0, 2);
        }

        return name;
    }

    /// <summary>
    /// 获取当前的所有任务 
    /// </summary>
    /// <returns></returns>
    public static List<ushort> GetMissionIDList()
    {
        // Each kind adds its finished half, then its other half. Kinds follow the dictionary's
        // enumeration order, and a kind never passed to Get_KindDoubleList adds nothing.
        List<ushort> retList = new List<ushort>();

        foreach (List<List<ushort>> kvp in m_ListKindID.Values)
        {
            retList.AddRange(kvp[0]);
            retList.AddRange(kvp[1]);
        }

        return retList;
    }

    /// <summary>
    /// 获取某种类型的任务 
    /// </summary>
    /// <param name="eType"></param>
    /// <returns></returns>
    public static List<ushort> Get_KindList(EKindType eType)
    {
        // A kind not seen before gets an empty pair created, so the result is an empty list rather
        // than null. Finished IDs come first.
        List<List<ushort>> lstretList = Get_KindDoubleList(eType);

        List<ushort> retList = new List<ushort>();

        retList.AddRange(lstretList[0]);
        retList.AddRange(lstretList[1]);

        return retList;
    }

    public static List<List<ushort>> Get_KindDoubleList(EKindType eType)
    {
        // Both halves are created together because every caller indexes [0] and [1] directly.
        if (!m_ListKindID.ContainsKey(eType))
        {
            m_ListKindID[eType] = new List<List<ushort>>();

            m_ListKindID[eType].Add(new List<ushort>());
            m_ListKindID[eType].Add(new List<ushort>());
        }
        return m_ListKindID[eType];
    }

    /// <summary>
    /// Returns true at the first ID in the kind whose tracked QuestItem is in FINISH state. Relies
    /// on each listed ID also being in m_QuestDic. SetQuestState on END removes an ID from both,
    /// and ClearQuestCache and the full reload clear both.
    /// </summary>
    public static bool HasMissionFinishInKind(EKindType eType)
    {
        List<ushort> missionIds = Get_KindList(eType);
        for (int i = 0; i < missionIds.Count; i++)
        {
            QuestItem quest = GetQuestByID(missionIds[i]);
            if (quest.m_nState == quest_state.QUEST_STATE_FINISH)
            {
                return true;
            }
        }
        return false;
    }

    public static void ArrageMissionWithKindAndID(ushort nID)
    {
        // The config entry decides the kind; with no entry the quest is not filed at all.
        CQuestDocNew qd = StaticData.QuestNewMgr.GetQuestByID(nID);

        if (null == qd)
        {
            return;
        }

        // The quest must already be in m_QuestDic, since its stored state picks the half; both
        // AddQuest overloads store it before calling here.
        QuestItem quest = GetQuestByID(nID);

        // A group outside the GROW..MARRIAGE range is treated as GROW, which SwitchMissionKind
        // turns into MAIN.
        eQuestGroupType nQuestGroupID = (eQuestGroupType)qd.BaseInfo.GroupID;
        if (nQuestGroupID < eQuestGroupType.GROW || nQuestGroupID > eQuestGroupType.MARRIAGE)
        {
            nQuestGroupID = eQuestGroupType.GROW;
        }

        EKindType eType = SwitchMissionKind(nQuestGroupID);
        if (EKindType.MAX == eType)
        {
            // Reached only for a group inside that range that SwitchMissionKind does not list; the
            // quest then stays out of every kind list.
            Debug.LogError("[Error] mission kind is error " + nQuestGroupID + "  " + nID);
            return;
        }

        List<List<ushort>> lstTypeArray = Get_KindDoubleList(eType);
        // Index 0 holds finished quests and index 1 holds all others, so finished quests come
        // first when the two halves are joined. A repeat call for the same ID files it again by
        // its current state, once. Only the full reload in AddQuest(GameMsg_S2C_GetQuestList)
        // clears these lists.
        int nIndex = 1;
        if (quest.m_nState == quest_state.QUEST_STATE_FINISH)
        {
            nIndex = 0;
        }
        lstTypeArray[0].Remove(nID);
        lstTypeArray[1].Remove(nID);
        lstTypeArray[nIndex].Add(nID);
        // Sorting after each insert keeps each half in ascending ID order, e.g. adding 7 to [3, 9]
        // gives [3, 7, 9].
        lstTypeArray[nIndex].Sort();
    }

    //转换配置里面的枚举到 任务类型，奖励，完成策略等这些类型
    public static EKindType SwitchMissionKind(eQuestGroupType questType)
    {
        switch (questType)
        {
            case eQuestGroupType.GROW:
            case eQuestGroupType.GUIDE:
                return EKindType.MAIN;
            case eQuestGroupType.DALIY:
                return EKindType.EVERYDAY;
            case eQuestGroupType.ACTIVITY:
                return EKindType.HOLIDAY;
            case eQuestGroupType.NORMAL:
                return EKindType.NORMAL;
            case eQuestGroupType.DANCE_GROUP:
                return EKindType.DANCE_GROUP;
            case eQuestGroupType.MARRIAGE:
                return EKindType.MARRIAGE;
            default:
                {
                    return EKindType.MAX;
                }
        }
    }

    /// <summary>
    /// The normal and VIP variant of each reward share one numeric item type; item rewards and any
    /// other value give None.
    /// </summary>
    public static ItemNumerical_Type GetItemTypeFromRewardType(Quest_Reward_Type rewardType)
    {
        switch (rewardType)
        {
            case Quest_Reward_Type.Quest_Reward_Exp:
            case Quest_Reward_Type.Quest_VipReward_Exp:
                return ItemNumerical_Type.EXP;
            case Quest_Reward_Type.Quest_Reward_Money:
            case Quest_Reward_Type.Quest_VipReward_Money:
                return ItemNumerical_Type.Money;
            case Quest_Reward_Type.Quest_Reward_Honor:
            case Quest_Reward_Type.Quest_VipReward_Honor:
                return ItemNumerical_Type.Honor;
            case Quest_Reward_Type.Quest_Reward_Contribution:
            case Quest_Reward_Type.Quest_VipReward_Contribution:
                return ItemNumerical_Type.Contribution;
            case Quest_Reward_Type.Quest_Reward_VipValue:
            case Quest_Reward_Type.Quest_VipReward_VipValue:
                return ItemNumerical_Type.VipValue;
            case Quest_Reward_Type.Quest_Reward_Intimacy:
            case Quest_Reward_Type.Quest_VipReward_Intimacy:
                return ItemNumerical_Type.Intimacy;
            case Quest_Reward_Type.Quest_Reward_BindMCoin:
            case Quest_Reward_Type.Quest_VipReward_BindMCoin:
                return ItemNumerical_Type.MBCoin;
            default:return ItemNumerical_Type.None;
        }
    }
    /// <summary>
    /// 获取任务的直接奖励
    /// </summary>
    /// <param name="nMissionID"></param>
    /// <param name="isVip"></param>
    /// <param name="listTypes"></param>
    /// <param name="listValues"></param>
    /// <returns></returns>
    public static bool GetMissionRewardList_Numerical(ushort nMissionID, bool isVip, out List<Quest_Reward_Type> listTypes, out List<int> listValues)
    {
        CQuestDocNew qd = GetLocalDataByID(nMissionID);
        if (qd == null)
        {
            Debug.LogError("[Error] Mission'Local Data  Can't Be Found ,ID = " + nMissionID);
            listTypes = null;
            listValues = null;
            return false;
        }

        listTypes = new List<Quest_Reward_Type>();
        listValues = new List<int>();

        Quest_Reward_Type type = Quest_Reward_Type.Quest_Reward_None;
        int startType = 0;
        int endType = 0;
        if (isVip)
        {
            startType = (int)Quest_Reward_Type.Quest_VipReward_Exp;
            endType = (int)Quest_Reward_Type.Quest_VipReward_BindMCoin;
        }
        else
        {
            startType = (int)Quest_Reward_Type.Quest_Reward_Exp;
            endType = (int)Quest_Reward_Type.Quest_Reward_BindMCoin;
        }

        // Inclusive upper bound, so the BindMCoin reward of the tier is checked too.
        for (int i = startType; i <= endType; i++)
        {
            type = (Quest_Reward_Type)i;
            if (type == Quest_Reward_Type.Quest_Reward_Item || type == Quest_Reward_Type.Quest_VipReward_Item)
                continue;

            // A null from GetReward means the config has no reward of that type, so the type is
            // left out rather than listed with zero.
            IQuestReward completeItems = qd.GetReward((Quest_Reward_Type)i);
            if (completeItems != null)
            {
                listTypes.Add(type);
                listValues.Add(completeItems.Value);
            }
        }

        return true;
    }
    /// <summary>
    /// 获取任务的物品奖励 , 不包含权限物品
    /// </summary>
    /// <param name="nMissionID"></param>
    /// <param name="isVip"></param>
    /// <param name="listItems"></param>
    /// <returns></returns>
    public static bool GetMissionRewardList_Item(ushort nMissionID, bool isVip, out List<CQuestItem> listItems)
    {
        CQuestDocNew qd = GetLocalDataByID(nMissionID);
        if (qd == null )
        {
            Debug.LogError("[Error] Mission'Local Data  Can't Be Found ,ID = " + nMissionID);
            listItems = null;
            return false;
        }

        listItems = new List<CQuestItem>();

        Dictionary<ushort, CQuestItem> mapRewardItems = null;

        if (isVip)
        {
            mapRewardItems = qd.GetRewardItemsVip(NewPlayer.MainPlayer.RoleAttr.IsBoy);
        }
        else
        {
            mapRewardItems = qd.GetRewardItemsNormal(NewPlayer.MainPlayer.RoleAttr.IsBoy);
        }
        if (mapRewardItems != null)
        {
            foreach (KeyValuePair<ushort, CQuestItem> itemPair in mapRewardItems)
            {
                CQuestItem item = itemPair.Value;
                if (item == null)
                {
                    Debug.LogError("CQuestItem can not be null.");
                    continue;
                }
                listItems.Add(item);
            }
        }

        return true;
    }
    /// <summary>
    /// 获取任务的物品奖励 , 不包含权限物品
    /// </summary>
    /// <param name="nMissionID"></param>
    /// <param name="listItems"></param>
    /// <returns></returns>
    public static bool GetMissionRewardList_NormalItem(ushort nMissionID, out List<CQuestItem> listItems)
    {
        CQuestDocNew qd = GetLocalDataByID(nMissionID);
        if (qd == null)
        {
            Debug.LogError("[Error] Mission'Local Data  Can't Be Found ,ID = " + nMissionID);
            listItems = null;
            return false;
        }

        listItems = new List<CQuestItem>();
        Dictionary<ushort, CQuestItem> mapRewardItems = qd.GetRewardItemsNormal(NewPlayer.MainPlayer.RoleAttr.IsBoy);
        if (mapRewardItems == null)
        {
            Debug.LogWarning("Get Reward Err! item ID = " + qd.BaseInfo.ID);
        }
        else
        {
            foreach (KeyValuePair<ushort, CQuestItem> itemPair in mapRewardItems)
            {
                CQuestItem item = itemPair.Value;
                if (item == null)
                {
                    Debug.LogError("CQuestItem can not be null.");
                    continue;
                }
                listItems.Add(item);
            }
        }

        return true;
    }
    /// <summary>
    /// 任务奖励的数据结构转成 相关奖励界面可用的数据结构
    /// </summary>
    /// <param name="InListQuestItems"></param>
    /// <returns></returns>
    public static List<RewardItemElem> TurnMissionRewardToCommonItem(List<CQuestItem> InListQuestItems)
    {
        if (InListQuestItems == null)
        {
            Debug.LogError("[Error] InListQuestItems Can't Be NULL");
            return null;
        }

        List<RewardItemElem> listElem = new List<RewardItemElem>();

        for (int i = 0; i < InListQuestItems.Count; i++)
        {
            CQuestItem qitem = InListQuestItems[i];
            RewardItemElem elem = new RewardItemElem();
            elem.m_nItemID = qitem.ItemID;
            elem.m_nCount = qitem.QuantityRequired;
            elem.m_nMatune = qitem.ValidTime;

            listElem.Add(elem);
        }

        return listElem;
    }

    /// <summary>
    /// The group is not clamped here as it is in ArrageMissionWithKindAndID, so a group outside the
    /// listed ones yields MAX. A missing config also gives MAX.
    /// </summary>
    public static EKindType GetMissionKindTypeByID(ushort missionID)
    {
        CQuestDocNew qd = GetLocalDataByID(missionID);
        if (qd == null)
        {
            Debug.LogError("[Error] No Mission LocalData " + missionID);
            return EKindType.MAX;
        }

        return SwitchMissionKind((eQuestGroupType)qd.BaseInfo.GroupID);
    }

    /// <summary>
    /// Config lookup with an error log on a miss. Several methods below call
    /// StaticData.QuestNewMgr.GetQuestByID directly and do their own logging.
    /// </summary>
    public static CQuestDocNew GetLocalDataByID(ushort missionID)
    {
        CQuestDocNew qd = StaticData.QuestNewMgr.GetQuestByID(missionID);
        if (qd==null)
        {
            Debug.LogError("[Error] No Mission LocalData " + missionID);
            return null;
        }

        return qd;
    }
    #endregion

    #region MessageSend

    /// <summary>
    /// 注册一个任务相关事件 
    /// </summary>
    /// <param name="eventID"></param>
    /// <param name="onCall"></param>
    private static void RegQuestEvent<T>(string eventID, Callback<T> onCall)
    {
        if (!m_EventList.ContainsKey(eventID))
        {
            //挂载一个Event的监听器
            Messenger<T>.AddListener(eventID, onCall);
            m_EventList.Add(eventID, onCall);
        }
    }

    /// <summary>
    /// 清理一个Quest 注册的事件
    /// </summary>
    /// <param name="eventID"></param>
    /// <param name="onCall"></param>
    private static void RemoveQuestEvent<T>(string eventID, Callback<T> onCall)
    {
        if (m_EventList.ContainsKey(eventID))
        {
            bool bRemove = false;
            switch (eventID)
            {
                case "ChangeCloth":
                    bRemove = (m_UseClothQuestDic.Count == 0);
                    break;
                case "ChangeLocaltion":
                    bRemove = (m_LocaltionQuestDic.Count == 0);
                    break;
                case "QuestFunction":
                    bRemove = (m_FunctionQuestDic.Count == 0);
                    break;
                case "QuestFriend":
                    bRemove = (m_FriendQuestList.Count == 0);
                    break;
                case "QuestAddDanceGroup":
                    bRemove = (0 == m_AddDanceGroupQuestList.Count);
                    break;
                default:
                    break;
            }

            if (bRemove)
            {
                Messenger<T>.RemoveListener(eventID, onCall);
                m_EventList.Remove(eventID);
            }
        }
    }

    /// <summary>
    /// 根据该任务的complete列表 分类一个任务
    /// </summary>
    /// <param name="nQuestID"></param>
    private static void QuestIDClassify(ushort nQuestID)
    {
        CQuestDocNew qDoc = StaticData.QuestNewMgr.GetQuestByID(nQuestID);
        if(qDoc!=null)
        {
            //换道具任务
            List<ushort> completeUseItems = qDoc.GetCompleteUseItems();
            // Item goals are indexed, but no event listener is registered for them here.
            foreach (ushort itemType in completeUseItems)
            {
                if (!m_UseItemQuestDic.ContainsKey(itemType))
                {
                    m_UseItemQuestDic[itemType] = new List<ushort>();
                }
                if (!m_UseItemQuestDic[itemType].Contains(nQuestID))
                    m_UseItemQuestDic[itemType].Add(nQuestID);
            }


            //换装任务
            List<ushort> completeUseCloth = qDoc.GetCompleteUseCloths();
            foreach (ushort itemType in completeUseCloth)
            {
                if (!m_UseClothQuestDic.ContainsKey(itemType))
                {
                    m_UseClothQuestDic[itemType] = new List<ushort>();
                }
                if (!m_UseClothQuestDic[itemType].Contains(nQuestID))
                    m_UseClothQuestDic[itemType].Add(nQuestID);

                //注册一个换装的Event
                RegQuestEvent<ushort>("ChangeCloth", OnClothChangedCall);
            }


            //使用功能任务 , 这个任务可以有多个
            CompleteUseFunction nFunctionType = qDoc.GetCompleteFunction();
            // A zero function value is taken as no use-function goal, so nothing is indexed for
            // it.
            if (nFunctionType!=0)
            {
                if (!m_FunctionQuestDic.ContainsKey(nFunctionType))
                {
                    m_FunctionQuestDic[nFunctionType] = new List<ushort>();
                }
                if (!m_FunctionQuestDic[nFunctionType].Contains(nQuestID))
                    m_FunctionQuestDic[nFunctionType].Add(nQuestID);

                //注册一个使用功能的Event
                RegQuestEvent<ushort>("QuestFunction", OnUseFunctionCall);
            }

            //前往场景任务的分类
            ushort nLocaltionId = qDoc.GetCompleteLocation();
            // Zero is taken as no location goal, so location 0 is never indexed.
            if (nLocaltionId != 0)
            {
                if (!m_LocaltionQuestDic.ContainsKey(nLocaltionId))
                {
                    m_LocaltionQuestDic[nLocaltionId] = new List<ushort>();
                }
                if (!m_LocaltionQuestDic[nLocaltionId].Contains(nQuestID))
                    m_LocaltionQuestDic[nLocaltionId].Add(nQuestID);

                //注册一个进入场景的Event
                RegQuestEvent<ushort>("ChangeLocaltion", OnLocaltionChangedCall);
            }


            //添加好友
            IQuestComplete addFriendComplete = qDoc.GetComplete(Quest_Complete_Type.Quest_Complete_FriendCount);
            // Like the item, cloth, function and location indexes, the friend and dance-group
            // lists skip IDs they already hold.
            if (null != addFriendComplete && !m_FriendQuestList.Contains(nQuestID))
            {
                m_FriendQuestList.Add(nQuestID);
                RegQuestEvent<ushort>("QuestFriend", OnAddFriendCountCall);
            }

            //添加舞团
            IQuestComplete addDanceGroupComplete = qDoc.GetComplete(Quest_Complete_Type.Quest_Complete_HasDanceGroup);
            if (null != addDanceGroupComplete && !m_AddDanceGroupQuestList.Contains(nQuestID))
            {
                m_AddDanceGroupQuestList.Add(nQuestID);
                RegQuestEvent<ushort>("QuestAddDanceGroup", OnAddDanceGroupCall);
            }

        }
        else
        {
            Debug.LogError("Invalid quest id " + nQuestID);
        }

    }

    /// <summary>
    /// 加入舞团回调
    /// </summary>
    private static void OnAddDanceGroupCall(ushort nTag)
    {
        foreach (ushort questId in m_AddDanceGroupQuestList)
        {
            CQuestDocNew qDoc = StaticData.QuestNewMgr.GetQuestByID(questId);
            if (null == qDoc)
            {
                Debug.LogError("Invalid quest id : id = " + questId);
                continue;
            }

            IQuestComplete addDanceGroupComplete = qDoc.GetComplete(Quest_Complete_Type.Quest_Complete_HasDanceGroup);

            if (addDanceGroupComplete == null)
            {
                continue;
            }

            // A goal present but of another class is only logged; no request is sent for it.
            if (addDanceGroupComplete is QuestEditor.LogicScripts.NsytWorld.QuestCompleteHasDanceGroup)
            {
                //满足条件 
                //发送GM指令 , 让Server完成任务
                GameMsg_C2S_ClientCompleteQuest sendMsg = new GameMsg_C2S_ClientCompleteQuest();
                sendMsg.m_QuestID = questId;
                sendMsg.m_Param1 = nTag;
                sendMsg.m_QuestType = Quest_Complete_Type.Quest_Complete_HasDanceGroup;
                sendMsg.m_Param2 = 0;
                MainLogic.SendMsg(sendMsg);
            }
            else
            {
                Debug.LogError("Invalid Complete : completetype = " + addDanceGroupComplete.CompleteType);
            }
        }
    }

    /// <summary>
    /// 添加好友回调
    /// </summary>
    private static void OnAddFriendCountCall(ushort nTag)
    {
        foreach (ushort questId in m_FriendQuestList)
        {

            CQuestDocNew cQuestNew = StaticData.QuestNewMgr.GetQuestByID(questId);
            if (null == cQuestNew)
            {
                Debug.LogError("Invalid quest id : id = " + questId);
                continue;
            }

            IQuestComplete addFriendComplete = cQuestNew.GetComplete(Quest_Complete_Type.Quest_Complete_FriendCount);

            if (addFriendComplete == null)
            {
                continue;
            }

            if (addFriendComplete is QuestEditor.LogicScripts.NsytWorld.QuestCompleteFriendCount)
            {
                QuestEditor.LogicScripts.NsytWorld.QuestCompleteFriendCount addfriendC = addFriendComplete as QuestEditor.LogicScripts.NsytWorld.QuestCompleteFriendCount;
                if (addfriendC.FriendCount <= nTag)
                {
                    //发送GM指令 , 让Server完成任务
                    GameMsg_C2S_ClientCompleteQuest sendMsg = new GameMsg_C2S_ClientCompleteQuest();
                    sendMsg.m_QuestID = questId;
                    sendMsg.m_Param1 = nTag;
                    sendMsg.m_QuestType = Quest_Complete_Type.Quest_Complete_FriendCount;
                    sendMsg.m_Param2 = 0;
                    MainLogic.SendMsg(sendMsg);
                }
            }
            else
            {
                Debug.LogError("Invalid Complete : completetype = " + addFriendComplete.CompleteType);
            }
        }
    }

    /// <summary>
    /// 地点转换回调
    /// </summary>
    private static void OnLocaltionChangedCall(ushort nTag)
    {
        if (m_LocaltionQuestDic.ContainsKey(nTag) == false)
        {
            return;
        }

        List<ushort> lisQuestIDs = m_LocaltionQuestDic[nTag];
        foreach (ushort qID in lisQuestIDs)
        {
            //发送GM指令 , 让Server完成任务
            GameMsg_C2S_ClientCompleteQuest sendMsg = new GameMsg_C2S_ClientCompleteQuest();
            sendMsg.m_QuestID = qID;
            sendMsg.m_Param1 = nTag;
            sendMsg.m_QuestType = Quest_Complete_Type.Quest_Complete_OpenComponent;
            sendMsg.m_Param2 = 0;
            MainLogic.SendMsg(sendMsg);
        }
    }

    /// <summary>
    /// 换装回调
    /// </summary>
    private static void OnClothChangedCall(ushort nTag)
    {
        if (m_UseClothQuestDic.ContainsKey(nTag) == false)
        {
            return;
        }

        List<ushort> lisQuestIDs = m_UseClothQuestDic[nTag];
        foreach (ushort qID in lisQuestIDs)
        {
            //发送GM指令 , 让Server完成任务
            GameMsg_C2S_ClientCompleteQuest sendMsg = new GameMsg_C2S_ClientCompleteQuest();
            sendMsg.m_QuestID = qID;
            sendMsg.m_Param1 = nTag;
            sendMsg.m_QuestType = Quest_Complete_Type.Quest_Complete_UseCloth;
            sendMsg.m_Param2 = 0;
            MainLogic.SendMsg(sendMsg);
        }
    }

    /// <summary>
    /// 使用功能回调
    /// </summary>
    private static void OnUseFunctionCall(ushort nTag)
    {
        CompleteUseFunction useType = (CompleteUseFunction)nTag;

        if (m_FunctionQuestDic.ContainsKey(useType) == false)
        {
            return;
        }

        List<ushort> lisQuestIDs = m_FunctionQuestDic[useType];
        foreach (ushort qID in lisQuestIDs)
        {
            //发送GM指令 , 让Server完成任务
            GameMsg_C2S_ClientCompleteQuest sendMsg = new GameMsg_C2S_ClientCompleteQuest();
            sendMsg.m_QuestID = qID;
            sendMsg.m_Param1 = nTag;
            sendMsg.m_QuestType = Quest_Complete_Type.Quest_Complete_UseFunction;
            sendMsg.m_Param2 = 0;
            MainLogic.SendMsg(sendMsg);
        }
    }

    /// <summary>
    /// 清理该模块的所有缓存数据
    /// </summary>
    private static void ClearListData()
    {
        //任务列表
        m_QuestDic.Clear();

        //道具分类任务列表
        m_UseItemQuestDic.Clear();

        //换装分类任务列表
        m_UseClothQuestDic.Clear();


        //使用功能分类任务列表
        m_FunctionQuestDic.Clear();

        //换装场景
        m_LocaltionQuestDic.Clear();

        m_FriendQuestList.Clear();
        m_AddDanceGroupQuestList.Clear();


        //清理各个Event
        RemoveQuestEvent<ushort>("ChangeCloth", OnClothChangedCall);
        // The classification tables were emptied above, so the count checks in RemoveQuestEvent
        // pass and these listeners are really detached. Clearing the tables after these calls
        // would leave the listeners attached.
        RemoveQuestEvent<ushort>("QuestFunction", OnUseFunctionCall);
        RemoveQuestEvent<ushort>("ChangeLocaltion", OnLocaltionChangedCall);
        RemoveQuestEvent<ushort>("QuestFriend", OnAddFriendCountCall);
        RemoveQuestEvent<ushort>("QuestAddDanceGroup", OnAddDanceGroupCall);

        // Any name RemoveQuestEvent left attached is forgotten here too, so RegQuestEvent will
        // attach it again on the next classification.
        m_EventList.Clear();
    }

    /// <summary>
    /// 加入一组任务数据
    /// </summary>
    public static void AddQuest(GameMsg_S2C_GetQuestList msgList)
    {

        //先清理已有的数据
        ClearListData();

        Clear_KindList();

        //变量更新的任务数量
        ushort nFinish = 0;
        for (int i = 0; i < msgList.m_nCount; i++)
        {
            QuestInfo orgQuestInfo = msgList.m_questList[i];
            AddQuest(orgQuestInfo);

            if (orgQuestInfo.m_nState == quest_state.QUEST_STATE_FINISH)
            {
                ++nFinish;
            }
        }

        UpdateNewQuestCount(nFinish);
    }

    /// <summary>
    /// 服务器返回 更新一个数据
    /// </summary>
    /// <param name="msg"></param>
    public static void AddQuest(GameMsg_S2C_AcceptQuestResult msg)
    {
        QuestItem item = new QuestItem();
        item.m_nQuestID = msg.m_nQuestID;
        item.m_nState = msg.m_nState;

        for (int i = 0; i < msg.m_listTarget.Count; i++)
        {
            QuestTargetSend targetsend = msg.m_listTarget[i];
            if (targetsend == null)
                continue;

            // Targets are copied into new objects, so later UpdateQuestTarget writes do not reach
            // the message's own targets.
            QuestTargetSend newtarg = new QuestTargetSend();
            newtarg.m_ntype = targetsend.m_ntype;
            newtarg.m_nItem = targetsend.m_nItem;
            newtarg.m_nRequireCount = targetsend.m_nRequireCount;
            newtarg.m_nCompleteCount = targetsend.m_nCompleteCount;
            item.m_listTarget.Add(newtarg);
        }

        m_QuestDic[item.m_nQuestID] = item;
        ArrageMissionWithKindAndID(item.m_nQuestID);

        QuestIDClassify(item.m_nQuestID);
        UpdateNewQuestCount(1);

        // 增加新手引导操作
        CQuestDocNew qDoc = StaticData.QuestNewMgr.GetQuestByID(item.m_nQuestID);
        if (qDoc != null && null != qDoc.Guide)
        {
            NewGuideData.SetNewGuideStep(item.m_nQuestID, item.m_nState,qDoc.Guide, true);
        }

    }

    /// <summary>
    /// 服务器返回 更新一个数据
    /// </summary>
    /// <param name="orgQuestInfo"></param>
    public static void AddQuest(QuestInfo orgQuestInfo)
    {
        QuestItem item = new QuestItem();
        item.m_nQuestID = orgQuestInfo.m_nQuestID;
        item.m_nType = orgQuestInfo.m_nType;
        item.m_strName = orgQuestInfo.m_strName;
        item.m_nState = orgQuestInfo.m_nState;
        item.m_strDes = orgQuestInfo.m_strDes;

        for (int i = 0; i < orgQuestInfo.m_nTargetCount; i++)
        {
            QuestTargetSend newtargetsend = orgQuestInfo.m_listTarget[i];
            if (newtargetsend == null)
                continue;

            QuestTargetSend newtarg = new QuestTargetSend();
            newtarg.m_ntype = newtargetsend.m_ntype;
            newtarg.m_nItem = newtargetsend.m_nItem;
            newtarg.m_nRequireCount = newtargetsend.m_nRequireCount;
            newtarg.m_nCompleteCount = newtargetsend.m_nCompleteCount;
            item.m_listTarget.Add(newtarg);
        }

        item.m_nMoney = orgQuestInfo.m_nMoney;
        item.m_nExp = orgQuestInfo.m_nExp;


        // Must be stored before ArrageMissionWithKindAndID, which reads the state back from
        // m_QuestDic to pick the half.
        m_QuestDic[item.m_nQuestID] = item;

        
        ArrageMissionWithKindAndID(item.m_nQuestID);


        QuestIDClassify(item.m_nQuestID);

        // 增加新手引导操作
        CQuestDocNew qDoc = StaticData.QuestNewMgr.GetQuestByID(item.m_nQuestID);
        if (qDoc != null && null != qDoc.Guide)
        {
            NewGuideData.SetNewGuideStep(item.m_nQuestID, item.m_nState, qDoc.Guide, false);
        }
    }
    #endregion

    #region MessageReceive
    /// <summary>
    /// 查找任务表里面有拍照任务的任务
    /// </summary>
    /// <returns></returns>
    public static Dictionary<CompleteUseFunction, ushort> GetPhotoGraphQuest()
    {
        Dictionary<CompleteUseFunction, ushort> lisRetQuest = new Dictionary<CompleteUseFunction, ushort>();

        foreach (KeyValuePair<ushort, QuestItem> kvp in m_QuestDic)
        {

            //可以进行的任务 , 即状态为可接但是没有领取的
            if (kvp.Value.m_nState != quest_state.QUEST_STATE_ACCEPTABLE)
                continue;

            //从QDC表找complete然后填充几个字典
            CQuestDocNew qDoc = StaticData.QuestNewMgr.GetQuestByID(kvp.Value.m_nQuestID);
            if (qDoc != null)
            {
                IQuestComplete complete = qDoc.GetComplete(Quest_Complete_Type.Quest_Complete_UseFunction);
                if (complete != null)
                {
                    QuestEditor.LogicScripts.NsytWorld.QuestCompleteUseFunction useFunc =
                        complete as QuestEditor.LogicScripts.NsytWorld.QuestCompleteUseFunction;
                    switch (useFunc.Function)
                    {
                        case CompleteUseFunction.UF_PhotographLover:
                            // Of two acceptable quests with the same photo function, the later one
                            // in the dictionary's order is kept.
                            lisRetQuest[CompleteUseFunction.UF_PhotographLover] = kvp.Key;
                            break;
                        case CompleteUseFunction.UF_PhotographMuti:
                            lisRetQuest[CompleteUseFunction.UF_PhotographMuti] = kvp.Key;
                            break;
                        case CompleteUseFunction.UF_PhotographSingle:
                            lisRetQuest[CompleteUseFunction.UF_PhotographSingle] = kvp.Key;
                            break;
                        case CompleteUseFunction.UF_PhotographSuccess:
                            lisRetQuest[CompleteUseFunction.UF_PhotographSuccess] = kvp.Key;
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                Debug.LogError("GetPhotoGraphQuest::qDoc == null");
            }
        }

        return lisRetQuest;
    }

    /// <summary>
    /// 查找任务表里面相关场景的上线任务
    /// </summary>
    /// <param name="nLocaltion"></param>
    /// <returns></returns>
    public static List<ushort> GetOpenUIQuest(ushort nLocaltion)
    {
        List<ushort> lisRetQuest = new List<ushort>();

        foreach (KeyValuePair<ushort, QuestItem> kvp in m_QuestDic)
        {
            //可以进行的任务 , 即状态为可接但是没有领取的
            if (kvp.Value.m_nState != quest_state.QUEST_STATE_ACCEPTABLE)
                continue;

            //从QDC表找complete然后填充几个字典
            CQuestDocNew qDoc = StaticData.QuestNewMgr.GetQuestByID(kvp.Key);
            if (qDoc != null)
            {
                IQuestComplete complete = qDoc.GetComplete(Quest_Complete_Type.Quest_Complete_OpenComponent);
                if (complete != null)
                {
                    QuestEditor.LogicScripts.NsytWorld.QuestCompleteOpenComponent openComp =
                        complete as QuestEditor.LogicScripts.NsytWorld.QuestCompleteOpenComponent;
                    if(openComp.ComponentID==nLocaltion)
                    {
                        lisRetQuest.Add(kvp.Key);
                    }
                }
            }
            else
            {
                Debug.LogError("GetOpenUIQuest::qDoc == null");
            }
        }

        return lisRetQuest;
    }

    /// <summary>
    /// 获取和该任管的换装套装
    /// </summary>
    /// <param name="nItemType"></param>
    /// <returns></returns>
    public static List<ushort> GetUseClothQuest(ushort nItemType)
    {
        return m_UseClothQuestDic.ContainsKey(nItemType) ? m_UseClothQuestDic[nItemType] : null;
    }

    /// <summary>
    /// Null for an untracked ID; callers that dereference the result rely on the ID being tracked.
    /// </summary>
    public static QuestItem GetQuestByID(ushort nID)
    {
        return m_QuestDic.ContainsKey(nID) ? m_QuestDic[nID] : null;
    }

    /// <summary>
    /// 设置任务状态
    /// </summary>
    /// <param name="nID"></param>
    /// <param name="nState"></param>
    /// <param name="targetList"></param>
    public static void SetQuestState(ushort nID, byte nState,List<QuestTargetSend> targetList)
    {
        SetQuestState(nID, nState);
        foreach(QuestTargetSend target in targetList)
        {
            UpdateQuestTarget(target, nID);
        }
    }

    /// <summary>
    /// Setting END drops the quest from m_QuestDic, from the goal indexes and from both halves of
    /// its kind list. Setting FINISH files it among the finished and calls UpdateNewQuestCount(1),
    /// which sets the count to one. The guide check at the end runs even when the ID is not tracked.
    /// </summary>
    public static void SetQuestState(ushort nID, byte nState)
    {
        if (m_QuestDic.ContainsKey(nID))
        {
            m_QuestDic[nID].m_nState = nState;

            if (nState == quest_state.QUEST_STATE_END)
            {
                // 这个地方需要移动缓存
                m_QuestDic.Remove(nID);
                // Removes the ID from every list in the four goal indexes. Keys whose lists become
                // empty stay in their dictionaries, so the count checks in RemoveQuestEvent still
                // see them.
                foreach (List<ushort> ids in m_UseItemQuestDic.Values.Concat(m_UseClothQuestDic.Values)
                    .Concat(m_FunctionQuestDic.Values).Concat(m_LocaltionQuestDic.Values))
                {
                    ids.Remove(nID);
                }
                m_FriendQuestList.Remove(nID);
                m_AddDanceGroupQuestList.Remove(nID);

                CQuestDocNew qDoc = StaticData.QuestNewMgr.GetQuestByID(nID);
                if (qDoc == null)
                {
                    Debug.LogError("[Error] No Mission LocalData " + nID);
                }
                else
                {
                    EKindType eType = SwitchMissionKind((eQuestGroupType)qDoc.BaseInfo.GroupID);
                    // ArrageMissionWithKindAndID files a group outside the known ones under MAIN.
                    if (EKindType.MAX == eType)
                        eType = EKindType.MAIN;
                    // Checked because the kind pair may not exist, for instance after
                    // ClearQuestCache.
                    if (m_ListKindID.ContainsKey(eType))
                    {
                        bool bResult1 = m_ListKindID[eType][0].Remove(nID);
                        bool bResult2 = m_ListKindID[eType][1].Remove(nID);
                        if (!bResult1 && !bResult2)
                        {
                            Debug.Log("[Info] Free Mission Err " + nID);
                        }
                    }
                }
            }

            // The ID is refiled under the finished half, and the count is overwritten with 1, not
            // raised by one.
            if (nState == quest_state.QUEST_STATE_FINISH)
            {
                ArrageMissionWithKindAndID(nID);
                UpdateNewQuestCount(1);
            }
        }
        else
        {
            Debug.Log("SetQuestState , Invalid quest id : " + nID + " , state : " + nState);
        }

        NewGuideData.CheckNewGuideStep(nID, nState);
    }

    /// <summary>
    /// 任务目标信息发生了变化 , 刷新这个目标的信息
    /// </summary>
    /// <param name="pMsgTargetSend"></param>
    public static void UpdateQuestTarget(QuestTargetSend pMsgTargetSend,ushort nQuestID)
    {
        if (m_QuestDic.ContainsKey(nQuestID))
        {
            QuestItem targQuest = m_QuestDic[nQuestID];

            if (targQuest != null)
            {
                bool bFindTarget = false;
                foreach (QuestTargetSend target in targQuest.m_listTarget)
                {
                    //查找Id 对的 , 是一类就可以 , 因为客户端的目标顺序和服务器的顺序不一致
                    if (target != null && target.m_ntype == pMsgTargetSend.m_ntype 
                        && target.m_nItem == pMsgTargetSend.m_nItem)
                    {
                        target.m_nCompleteCount = pMsgTargetSend.m_nCompleteCount;
                        bFindTarget = true;
                        break;
                    }
                }

                if(!bFindTarget)
                {
                    //未找到 新加入一个
                    targQuest.m_listTarget.Add(pMsgTargetSend);
                }
            }
        }
    }

    /// <summary>
    /// 检查任务是否存在
    /// </summary>
    /// <param name="questId"></param>
    /// <returns></returns>
    public static bool ExistQuest(ushort questId)
    {
        return m_QuestDic.ContainsKey(questId);
    }

    /// <summary>
    /// 获取充值相关任务列表 , 服务器数据 和 客户端表格数据
    /// </summary>
    /// <returns></returns>
    public static List<QuestItem> GetQuests(ref List<ushort> needUpdateStateQuest)
    {
        return OrderQuestList(ref needUpdateStateQuest);
    }

    /// <summary>
    /// 获取任务列表 , 并收集充值相关任务
    /// </summary>
    /// <param name="needUpdateStateQuest"></param>
    /// <returns></returns>
    private static List<QuestItem> OrderQuestList(ref List<ushort> needUpdateStateQuest)
    {
        QuestItem[] quests = new QuestItem[m_QuestDic.Count];
        m_QuestDic.Values.CopyTo(quests, 0);

        List<QuestItem> lstQuests = new List<QuestItem>(quests);
        foreach(QuestItem quest in lstQuests)
        {
            CQuestDocNew qd = StaticData.QuestNewMgr.GetQuestByID(quest.m_nQuestID);
            if (qd!=null && qd.IsRechargeQuest())
            {
                if(needUpdateStateQuest != null)
                {
                    needUpdateStateQuest.Add(quest.m_nQuestID);
                }
            }
        }

        return lstQuests;
    }

    /// <summary>
    /// 任务列表排序
    /// </summary>
    /// <param name="dic"></param>
    /// <returns></returns>
    private static List<QuestItem> OrderQuestList(Dictionary<ushort, QuestItem> dic)
    {
        List<QuestItem> lstQuests = new List<QuestItem>();
        List<ushort> lstQuestID = new List<ushort>();
        foreach (ushort questId in dic.Keys)
        {
            lstQuestID.Add(questId);
        }
        lstQuestID.Sort();
        foreach (ushort questId in lstQuestID)
        {
            lstQuests.Add(dic[questId]);
        }
        return lstQuests;
    }


    public static void ClearQuestCache()
    {
        // The quest items and the kind lists that name them are cleared. The classification
        // indexes and the listeners stay as they are.
        m_QuestDic.Clear();
        Clear_KindList();
    }
    #endregion

    /// <summary>
    /// 更新未接取的奖励数
    /// </summary>
    /// <param name="questCount">任务数量</param>
    public static void UpdateNewQuestCount(ushort questCount)
    {
        m_nNewQuestCount = questCount;
        Messenger.Broadcast("QuestUpdateTips", MessengerMode.DONT_REQUIRE_LISTENER);
    }

    /// <summary>
    /// 判断是否有为接取的奖励
    /// </summary>
    /// <returns></returns>
    public static bool HasUnQuestReward()
    {
        return m_nNewQuestCount > 0;
    }
}
