/*
 * Stages a replay of a couple's recorded divorce actions. PlayerEnterScene runs as a coroutine and
 * does the setup in order: it moves the male, female and optional third player onto the scene's
 * stand objects, loads the clips each recorded action needs onto their Animation components, hides
 * the main player and plays the first action. Each action is taken from a queue filled from
 * DivorceData.m_AllDivorceActList. Its time, and for chats its text, are written into PlayMaker
 * variables, and then an event named after the action type and the sender's side is sent. When the
 * queue is empty the room is left through DivorceData.QuitDivorceRoom. Loaded clip names are
 * remembered so ReleaseAllAnimation can remove and release them, and OnDestroy makes the main
 * player visible again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// 离婚场景脚本
/// </summary>
using UnityEngine;

public class DivorceScene : MonoBehaviour
{
    private DivorceSceneBehaviour m_Scene = null;                   // 场景脚本
    private PlayMakerFSM m_DivorceFSM = null;                       // 剧情状态机
    private Animation m_BoyAni = null;                              // 男角色动画组件
    private Animation m_GirlAni = null;                             // 女角色动画组件
    private Animation m_ThirdAni = null;                            // 第三者角色动画组件
    /// <summary>
    /// True while consecutive chat actions are playing. The first chat after any other action, or
    /// at the start, turns the chat camera on, and later chats in the same run turn it off. Every
    /// non-chat action, the default case and OnDestroy reset it.
    /// </summary>
    private bool m_IsTalking = false;                               // 是否是对话方式
    /// <summary>
    /// Filled in list order by CollectAllDivorceAction and drained one entry per
    /// CheckNextDivorceAction call; finding it empty ends the replay.
    /// </summary>
    private Queue<DivorceActionInfo> m_DivorceActionQue = new Queue<DivorceActionInfo>();      // 离婚动作队列
    /// <summary>
    /// Asset names of clips loaded through AnimationLoader, appended once per load, so the same
    /// name can appear more than once. ReleaseAllAnimation walks it to remove and release clips,
    /// then clears it.
    /// </summary>
    private List<string> m_AniNameList = new List<string>();        // 已加载动画片段列表

    void Awake()
    {
        // The scene behaviour must sit on this same GameObject; if it is missing, the FSM and all
        // three Animation references stay null.
        m_Scene = this.GetComponent<DivorceSceneBehaviour>();        // 获取场景脚本
        if (m_Scene != null)
        {
            m_DivorceFSM = m_Scene.DivorceCtrlFSM;                  // 获取剧情状态机

            // These components belong to the stand objects that PlayerEnterScene later activates
            // and hands to ReplacePlayer; LoadAnimation adds clips to these same components.
            m_BoyAni = m_Scene.StandBoyPlayer.GetComponent<Animation>();        // 获取男角色动画组件
            m_GirlAni = m_Scene.StandGirlPlayer.GetComponent<Animation>();      // 获取女角色动画组件
            m_ThirdAni = m_Scene.StandThirdPlayer.GetComponent<Animation>();    // 获取第三者角色动画组件
        }
    }

    void OnDestroy()
    {
        // Undoes the hiding done near the end of PlayerEnterScene, so the main player is visible
        // again once this scene object is destroyed.
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.IsToShow = true;   // 显示主角
        }

        // Queued actions are dropped and the chat flag reset; clips recorded in m_AniNameList are
        // not released here, that is left to ReleaseAllAnimation.
        m_DivorceActionQue.Clear();                 // 清空动作队列
        m_IsTalking = false;
        m_Scene = null;                             // 释放场景脚本引用
        m_DivorceFSM = null;                        // 释放脚本引用
        m_BoyAni = null;                            // 释放脚本引用
        m_GirlAni = null;                           // 释放脚本引用
        m_ThirdAni = null;                          // 释放脚本引用
    }

    /// <summary>
    /// 收集离婚动作进行播放
    /// </summary>
    private void CollectAllDivorceAction()
    {
        // Copies every action in list order without clearing the queue first, so a second call
        // would queue each action again.
        for (int i = 0; i < DivorceData.m_AllDivorceActList.Count; i++)
        {
            DivorceActionInfo actionInfo = DivorceData.m_AllDivorceActList[i];
            m_DivorceActionQue.Enqueue(actionInfo);
        }        
    }

    /// <summary>
    /// 检查下一条离婚动作
    /// </summary>
    private void CheckNextDivorceAction()
    {
        // Plays at most one action per call: PlayerEnterScene calls it once for the first action,
        // and each later action needs another call.
        if (m_DivorceActionQue.Count > 0)
        {
            DivorceActionInfo actionInfo = m_DivorceActionQue.Dequeue();
            // A null entry is consumed without writing any FSM variable or sending any event.
            if (actionInfo != null)
            {
                string animationEvent = string.Empty;

                // GlobalFunc turns the stored m_ActionDate into a DateTime, formatted as
                // year-month-day with a 24-hour hour and minute and no seconds. FSM string "t" is
                // set for every dequeued action, unknown types included.
                string actionDate = GlobalFunc.GetDateTimeByUnsignedInt32From1970(actionInfo.m_ActionDate).ToString("yyyy-MM-dd HH:mm");
                m_DivorceFSM.FsmVariables.GetFsmString("t").Value = actionDate;                  // 设置时间
                // Each case builds an event from the action type plus Boy or Girl, depending on
                // the side GetSexType gives the sender. These are the same newName strings
                // LoadDivorceAnimation registers clips under. If the sender maps to neither Male
                // nor Female, animationEvent keeps its initial value.
                switch (actionInfo.m_ActionType)
                {
                    case (byte)DivorceActionType.DA_Chat:
                        // Example: for Gift, Chat, Chat, Gift, Chat the three chats set chatcam to
                        // true, false, true, since only the first chat of each unbroken run finds
                        // m_IsTalking false.
                        if (m_IsTalking == false)
                        {
                            m_IsTalking = true;
                            m_DivorceFSM.FsmVariables.GetFsmBool("chatcam").Value = true;        // 该使用对话镜头了
                        }
                        else
                        {
                            m_DivorceFSM.FsmVariables.GetFsmBool("chatcam").Value = false;       // 不用镜头也行
                        }

                        // GetSexType returns the same side for the same inputs, so at most one of
                        // the two branches runs. Only chats write their text into FSM string "s2",
                        // so after a non-chat action it still holds the last chat's text.
                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                        {
                            animationEvent = "ChatBoy";
                            m_DivorceFSM.FsmVariables.GetFsmString("s2").Value = actionInfo.m_Content;    // 设置对话内容
                        }

                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                        {
                            animationEvent = "ChatGirl";
                            m_DivorceFSM.FsmVariables.GetFsmString("s2").Value = actionInfo.m_Content;    // 设置对话内容
                        }
                        break;                    
                    case (byte)DivorceActionType.DA_Gift:
                        // Any non-chat action ends a chat run, so the next chat switches the chat
                        // camera on again.
                        m_IsTalking = false;
                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                        {
                            animationEvent = "GiftBoy";
                        }

                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                        {
                            animationEvent = "GiftGirl";
                        }
                        break;
                    case (byte)DivorceActionType.DA_RequestDivorce:
                        m_IsTalking = false;
                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                        {
                            animationEvent = "RequestDivorceBoy";
                        }

                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                        {
                            animationEvent = "RequestDivorceGirl";
                        }
                        break;
                    case (byte)DivorceActionType.DA_CancelDivorce:
                        m_IsTalking = false;
                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                        {
                            animationEvent = "CancelDivorceBoy";
                        }

                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                        {
                            animationEvent = "CancelDivorceGirl";
                        }
                        break;
                    case (byte)DivorceActionType.DA_AgreeDivorce:
                        m_IsTalking = false;
                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                        {
                            animationEvent = "AgreeDivorceBoy";
                        }

                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                        {
                            animationEvent = "AgreeDivorceGirl";
                        }
                        break;
                    case (byte)DivorceActionType.DA_CompulsoryDivorce:
                        m_IsTalking = false;
                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                        {
                            animationEvent = "CompulsoryDivorceBoy";
                        }

                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                        {
                            animationEvent = "CompulsoryDivorceGirl";
                        }
                        break;
                    // DA_MarryWithOther and DA_MarryWithHomosexual send the same MarryWithOther events.
                    case (byte)DivorceActionType.DA_MarryWithOther:
                        m_IsTalking = false;
                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                        {
                            animationEvent = "MarryWithOtherBoy";
                        }

                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                        {
                            animationEvent = "MarryWithOtherGirl";
                        }
                        break;
                    case (byte)DivorceActionType.DA_MarryWithHomosexual:
                        m_IsTalking = false;
                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                        {
                            animationEvent = "MarryWithOtherBoy";
                        }

                        if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                        {
                            animationEvent = "MarryWithOtherGirl";
                        }
                        break;
                    // Unknown types are logged and also end a chat run, then still reach SendEvent
                    // with animationEvent left at its initial value.
                    default:
                        m_IsTalking = false;
                        Debug.Log("Divorce Action Type Error");
                        break;
                }

                m_DivorceFSM.SendEvent(animationEvent);     // 发送剧情事件
            }
        }
        else
        {
            // QuitDivorceRoom is started on MainGame.maingame rather than on this component, so
            // Unity ties that coroutine to the main game object and it does not stop when this
            // scene object is destroyed.
            MainGame.maingame.StartCoroutine(DivorceData.QuitDivorceRoom());
        }
    }

    /// <summary>
    /// When DivorceData.m_SmallRoleId is non-zero it overrides the sex sent with the action: the
    /// role with that id counts as Female and any other role as Male. Example: with m_SmallRoleId
    /// 5, sender 5 gives Female and sender 7 gives Male whatever sexType says; with m_SmallRoleId 0
    /// the passed sexType comes back unchanged.
    /// </summary>
    private Sex_Type GetSexType(Sex_Type sexType, uint roleId)
    {
        if (DivorceData.m_SmallRoleId != 0)
        {
            if (roleId == DivorceData.m_SmallRoleId)
            {
                sexType = Sex_Type.Female;
            }
            else
            {
                sexType = Sex_Type.Male;
            }
        }
        return sexType;
    }

    /// <summary>
    /// 加载离婚动画
    /// </summary>
    private IEnumerator LoadDivorceAnimation()
    {
        // Reused for each LoadAnimation routine, which is stepped to completion before the next
        // starts, so clips load one at a time.
        IEnumerator itor;
        // Walks the same list CollectAllDivorceAction queues, so every playable action has its
        // clips requested before playback begins. The newName chosen here equals the event
        // CheckNextDivorceAction sends for that action.
        foreach (var actionInfo in DivorceData.m_AllDivorceActList)
        {
            string boyClipName = string.Empty;
            string girlClipName = string.Empty;
            string thirdClipName = string.Empty;
            string newName = string.Empty;

            if (actionInfo.m_ActionType == (int)DivorceActionType.DA_Chat)
            {
                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                {
                    boyClipName = "LH_B_DUIHUA02";
                    girlClipName = "LH_G_DUIHUA02";
                    newName = "ChatBoy";
                }

                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                {
                    boyClipName = "LH_B_DUIHUA03";
                    girlClipName = "LH_G_DUIHUA03";
                    newName = "ChatGirl";
                }
            }
            else if (actionInfo.m_ActionType == (int)DivorceActionType.DA_Gift)
            {
                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                {
                    boyClipName = "LH_B_SONGLI";
                    girlClipName = "LH_G_SONGLI";
                    newName = "GiftBoy";
                }

                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                {
                    // For a gift sent by the female side the asset names are swapped: the boy's
                    // component gets LH_G_SONGLI and the girl's gets LH_B_SONGLI, both under
                    // GiftGirl.
                    boyClipName = "LH_G_SONGLI";
                    girlClipName = "LH_B_SONGLI";
                    newName = "GiftGirl";
                }
            }
            else if (actionInfo.m_ActionType == (int)DivorceActionType.DA_RequestDivorce)
            {
                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                {
                    // Request actions give the sender its own clip and the other side a standing
                    // clip, both under the same event name.
                    boyClipName = "LH_B_QIANZI";
                    girlClipName = "LIHUN_STAND_G";
                    newName = "RequestDivorceBoy";
                }

                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                {
                    boyClipName = "LIHUN_STAND_B";
                    girlClipName = "LH_G_QIANZI";
                    newName = "RequestDivorceGirl";
                }
            }
            else if (actionInfo.m_ActionType == (int)DivorceActionType.DA_CancelDivorce)
            {
                // Cancel and agree actions load the same two assets for either sender; only the
                // registered name differs, so each component can end up holding both names.
                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                {
                    boyClipName = "LH_B_FUHE";
                    girlClipName = "LH_G_FUHE";
                    newName = "CancelDivorceBoy";
                }

                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                {
                    boyClipName = "LH_B_FUHE";
                    girlClipName = "LH_G_FUHE";
                    newName = "CancelDivorceGirl";
                }
            }
            else if (actionInfo.m_ActionType == (int)DivorceActionType.DA_AgreeDivorce)
            {
                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                {
                    boyClipName = "LH_B_JIESHU";
                    girlClipName = "LH_G_JIESHU";
                    newName = "AgreeDivorceBoy";
                }

                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                {
                    boyClipName = "LH_B_JIESHU";
                    girlClipName = "LH_G_JIESHU";
                    newName = "AgreeDivorceGirl";
                }
            }
            else if (actionInfo.m_ActionType == (int)DivorceActionType.DA_CompulsoryDivorce)
            {
                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                {
                    boyClipName = "LH_B_QIANGZHI";
                    girlClipName = "LH_G_QIANGZHI";
                    newName = "CompulsoryDivorceBoy";
                }

                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                {
                    // As with gifts, a female sender swaps the boy and girl assets, both
                    // registered as CompulsoryDivorceGirl.
                    boyClipName = "LH_G_QIANGZHI";
                    girlClipName = "LH_B_QIANGZHI";
                    newName = "CompulsoryDivorceGirl";
                }
            }
            else if (actionInfo.m_ActionType == (int)DivorceActionType.DA_MarryWithOther)
            {
                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                {
                    // Marry-with-other actions also choose a clip for the third actor.
                    // m_NeedThirdPlayer is not checked here, and LoadAnimation skips the clip when
                    // m_ThirdAni is null.
                    boyClipName = "LH_SHENMINAN_B";
                    girlClipName = "LIHUN_STAND_G";
                    thirdClipName = "LH_SHENMINAN_G";
                    newName = "MarryWithOtherBoy";
                }

                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                {
                    boyClipName = "LIHUN_STAND_B";
                    girlClipName = "LH_SHENMINV_G";
                    thirdClipName = "LH_SHENMINV_B";
                    newName = "MarryWithOtherGirl";
                }
            }
            else if (actionInfo.m_ActionType == (int)DivorceActionType.DA_MarryWithHomosexual)
            {
                // This branch loads the same clips and newName as DA_MarryWithOther, so both types send
                // the same event.
                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Male)
                {
                    boyClipName = "LH_SHENMINAN_B";
                    girlClipName = "LIHUN_STAND_G";
                    thirdClipName = "LH_SHENMINAN_G";
                    newName = "MarryWithOtherBoy";
                }

                if (GetSexType((Sex_Type)actionInfo.m_SenderSex, actionInfo.m_SenderID) == Sex_Type.Female)
                {
                    boyClipName = "LIHUN_STAND_B";
                    girlClipName = "LH_SHENMINV_G";
                    thirdClipName = "LH_SHENMINV_B";
                    newName = "MarryWithOtherGirl";
                }
            }

            // Action types not matched above leave all clip names empty and load nothing. Stepping
            // an inner routine with MoveNext and yielding null spends one frame per inner step;
            // whatever the inner routine yields is discarded, so Unity never waits on it.
            if (!string.IsNullOrEmpty(boyClipName))
            {
                itor = LoadAnimation(m_BoyAni, boyClipName, newName);
                while (itor.MoveNext())
                {
                    yield return null;
                }
            }

            if (!string.IsNullOrEmpty(girlClipName))
            {
                itor = LoadAnimation(m_GirlAni, girlClipName, newName);
                while (itor.MoveNext())
                {
                    yield return null;
                }
            }

            if (!string.IsNullOrEmpty(thirdClipName))
            {
                itor = LoadAnimation(m_ThirdAni, thirdClipName, newName);
                while (itor.MoveNext())
                {
                    yield return null;
                }
            }
        }
    }

    /// <summary>
    /// 加载动画
    /// </summary>
    private IEnumerator LoadAnimation(Animation ani, string clipName, string newName)
    {
        // Skips loading when there is no Animation component, or when it already has a state named
        // clipName. Clips are added under newName, not clipName.
        if (ani != null && ani.GetClip(clipName) == null)
        {
            IEnumerator itor = AnimationLoader.LoadSingleAnimation(clipName);
            while (itor.MoveNext())
            {
                yield return null;
            }

            // The name is recorded once the loader has run, even if no clip comes back.
            // ReleaseAllAnimation therefore also releases loader entries that were never added to
            // a component.
            m_AniNameList.Add(clipName);
            AnimationClip aniClip = AnimationLoader.GetAnimationClip(clipName);
            if (aniClip != null)
            {
                // Adding under newName lets actions that share an asset register it under
                // different state names; for example, both CancelDivorce events use LH_B_FUHE on
                // the boy.
                ani.AddClip(aniClip, newName);
            }            
        }        
    }

    /// <summary>
    /// 销毁剪辑
    /// </summary>
    private void DestroyClip(Animation ani, string clipName)
    {
        // The clip is removed from the component before it is destroyed. The loader's entry is
        // released even when ani is null.
        if (ani != null)
        {
            AnimationClip aniClip = ani.GetClip(clipName);
            if (aniClip != null)
            {
                ani.RemoveClip(aniClip);
            }
            UnityEngine.Object.Destroy(aniClip);
        }
        // ReleaseAllAnimation calls this once per component for each listed name, so with both boy
        // and girl components present each name is released twice.
        AnimationLoader.ReleaseSignleAnimation(clipName);
    }
    
    /// <summary>
    /// 主角进入场景
    /// </summary>
    public IEnumerator PlayerEnterScene(bool bNewStyle)
    {
        // Each actor is handled in turn. Its style is switched first when bNewStyle is set, then
        // its stand object is activated and ReplacePlayer runs to completion onto it. Only after
        // that does DestroyPlayer run for the same player info.
        IEnumerator itor = null;
        NewPlayer malePlayer = DivorceData.m_MalePlayer.m_Player;
        if (malePlayer != null)
        {
            Transform standTran = m_Scene.StandBoyPlayer;

            if (bNewStyle)
                malePlayer.CurrentStyle = PlayerStyleType.Divorce;
            if (standTran != null)
            {
                standTran.gameObject.SetActive(true);
                itor = DivorceData.ReplacePlayer(DivorceData.m_MalePlayer, standTran.gameObject, PhysicsType.Player);
                while (itor.MoveNext())
                {
                    yield return null;
                }

                itor = DivorceData.DestroyPlayer(DivorceData.m_MalePlayer);
                while (itor.MoveNext())
                {
                    yield return null;
                }
            }
        }

        NewPlayer femalePlayer = DivorceData.m_FemalePlayer.m_Player;
        if (femalePlayer != null)
        {
            Transform standTran = m_Scene.StandGirlPlayer;
            if (bNewStyle)
                femalePlayer.CurrentStyle = PlayerStyleType.Divorce;
            if (standTran != null)
            {
                standTran.gameObject.SetActive(true);
                itor = DivorceData.ReplacePlayer(DivorceData.m_FemalePlayer, standTran.gameObject, PhysicsType.Player);
                while (itor.MoveNext())
                {
                    yield return null;
                }
                itor = DivorceData.DestroyPlayer(DivorceData.m_FemalePlayer);
                while (itor.MoveNext())
                {
                    yield return null;
                }
            }
        }

        // The third actor is placed only when DivorceData.m_NeedThirdPlayer is set; otherwise its
        // stand object keeps whatever active state it had.
        if (DivorceData.m_NeedThirdPlayer)
        {
            NewPlayer thirdPlayer = DivorceData.m_ThirdPlayer.m_Player;
            if (thirdPlayer != null)
            {
                Transform standTran = m_Scene.StandThirdPlayer;
                if (bNewStyle)
                    thirdPlayer.CurrentStyle = PlayerStyleType.Divorce;
                if (standTran != null)
                {
                    standTran.gameObject.SetActive(true);
                    itor = DivorceData.ReplacePlayer(DivorceData.m_ThirdPlayer, standTran.gameObject, PhysicsType.Player);
                    while (itor.MoveNext())
                    {
                        yield return null;
                    }

                    itor = DivorceData.DestroyPlayer(DivorceData.m_ThirdPlayer);
                    while (itor.MoveNext())
                    {
                        yield return null;
                    }
                }
            }
        }

        /// 加载动画
        itor = LoadDivorceAnimation();
        // Clips are loaded after all actors are placed, and loading finishes before the first
        // event is sent.
        while (itor.MoveNext())
        {
            yield return null;
        }

        /// 让主角不显示
        if (NewPlayer.MainPlayer != null)
        {
            // Hidden only after loading; OnDestroy sets it back to visible.
            NewPlayer.MainPlayer.IsToShow = false;
        }

        /// 设置字体
        if (m_Scene.UIRoot != null)
        {
            GlobalFunc.SetFont(m_Scene.UIRoot);
        }        

        // Queues every recorded action and plays the first. With an empty action list, this starts
        // QuitDivorceRoom straight away.
        CollectAllDivorceAction();
        CheckNextDivorceAction();
    }

    /// <summary>
    /// Each component is stopped before clips are removed from it. Only the boy and girl components
    /// are walked, and m_ThirdAni is left as is. The name list is cleared at the end, so a second
    /// call only stops the animations.
    /// </summary>
    public void ReleaseAllAnimation()
    {
        if (m_BoyAni != null)
        {
            m_BoyAni.Stop();
            foreach (string aniName in m_AniNameList)
            {                
                DestroyClip(m_BoyAni, aniName);
            }            
        }

        if (m_GirlAni != null)
        {
            m_GirlAni.Stop();
            foreach (string aniName in m_AniNameList)
            {                
                DestroyClip(m_GirlAni, aniName);
            }            
        }
        m_AniNameList.Clear();
    }
}
