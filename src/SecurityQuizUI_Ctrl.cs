/*
 * Drives the security-question setup window. On show it copies the standard question list into a
 * working list. The user answers the current question; the answer is stored by question id, the
 * question is removed from the working list, and the picker is rebuilt from what remains. Once
 * three answers are held, they go to the server in one message and the window waits for the
 * success or failure reply. Success opens the reward window and failure shows the error tip.
 * Hiding the window clears both collections, so each showing starts over.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 二级密码控制
/// </summary>
public class SecurityQuizUI_Ctrl : UIWnd 
{
    #region 成员
    [SerializeField]
    SecurityQuizUI_DQuizList m_SecurityQuizList;

    [SerializeField]
    PlayMakerFSM playerMakerFSM;

    [SerializeField]
    UILabel m_CurrentQuizLabel;

    [SerializeField]
    UIInput m_AnswerLabel;

    [SerializeField]
    UILabel m_CommitLabel;

    [SerializeField]
    UILabel m_CommitTipLabel;

    /// <summary>
    /// Id of the question being answered. It is set through SetCurrentQuizIndex, either by a picker
    /// item or by the first entry when the list is rebuilt.
    /// </summary>
    byte m_CurrentIndex;

    /// <summary>
    /// Answers keyed by question id; the m_QuizContent field of each entry holds the typed answer,
    /// not the question text.
    /// </summary>
    Dictionary<byte, SecurityQuizInfo> m_HasInputSecurity = new Dictionary<byte, SecurityQuizInfo>();
    /// <summary>
    /// Questions not yet answered, which feed the picker list.
    /// </summary>
    List<SecurityQuizInfo> m_QuizList = new List<SecurityQuizInfo>();
    #endregion

    #region 对外接口
    public override void OnShowWnd(WndData wndData)  
    {
        InitWnd();
        base.OnShowWnd(wndData);
    }
    public override void OnHideWnd()
    {
        // Needed because InitWnd appends to m_QuizList, so without clearing, a second show would
        // list every question twice.
        m_HasInputSecurity.Clear();
        m_QuizList.Clear();
        base.OnHideWnd();
    }
    #endregion

    #region 内部实现
    void Start()
    {
        // Registered once here rather than on each show.
        NetObserver.AddNetMsgProcessor(1401, OnSecurityQuizSuc);
        NetObserver.AddNetMsgProcessor(1402, OnSecurityQuizFail);
    }

    /// <summary>
    /// 初始化窗口
    /// </summary>
    void InitWnd()
    {
        List<SecurityQuizInfo> standardQuizList = SecurityQuizData.SecurityQuizInfoList;
        for (int i = 0; i < standardQuizList.Count; ++i)
        {
            m_QuizList.Add(standardQuizList[i]);
        }
        // With no answers yet, this sets the button to next step and fills the picker from the
        // full list.
        CheckCommitInfo();
    }

    /// <summary>
    /// 初始化提问列表
    /// </summary>
    public void InitQuizList(List<SecurityQuizInfo> quizList)
    {
        if (m_SecurityQuizList != null)
        {
            m_SecurityQuizList.InitQuizList(quizList);
        }

    }

    public void CloseQuizList()
    {
        playerMakerFSM.Fsm.Event("OnClick");
    }

    /// <summary>
    /// 设置当前问题
    /// </summary>
    public void SetCurrentQuizIndex(byte index, string quizContent)
    {
        m_CurrentIndex = index;
        m_CurrentQuizLabel.text = quizContent;
    }

    /// <summary>
    /// 下一步点击事件
    /// </summary>
    void OnClickNextStep()
    {
        if (m_AnswerLabel.text != string.Empty)
        {
            if (m_HasInputSecurity.ContainsKey(m_CurrentIndex))
            {
                // Answering an id that already has an answer overwrites it instead of adding a
                // second entry.
                m_HasInputSecurity[m_CurrentIndex].m_QuizContent = m_AnswerLabel.text;
                RemoveFromQuizList(m_CurrentIndex);
            }
            else
            {
                SecurityQuizInfo t_SecurityQuizInfo = new SecurityQuizInfo();
                t_SecurityQuizInfo.m_QuizId = m_CurrentIndex;
                t_SecurityQuizInfo.m_QuizContent = m_AnswerLabel.text;
                m_HasInputSecurity.Add(m_CurrentIndex, t_SecurityQuizInfo);
                RemoveFromQuizList(m_CurrentIndex);
            }
            CheckCommitInfo();
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Security_NoInput"), null);
        }
    }
    

    /// <summary>
    /// 检查是否可提交信息
    /// </summary>
    void CheckCommitInfo()
    {
        // At two answers the button already reads commit, because the next accepted answer makes
        // three and is sent.
        if (m_HasInputSecurity.Count >= 2)
        {
            m_CommitLabel.text = SystemTips.GetTipsContent("Security_Commit");
        }
        else
        {
            m_CommitLabel.text = SystemTips.GetTipsContent("Security_NextStep");
        }

        if (m_HasInputSecurity.Count >= 3)
        {
            // All stored answers go into one message, and waiting is tied to the success and
            // failure reply types.
            GameMsg_C2S_SetSecurityQuiz t_SetSecurityQuiz = new GameMsg_C2S_SetSecurityQuiz();
            foreach (KeyValuePair<byte, SecurityQuizInfo> item in m_HasInputSecurity)
            {
                t_SetSecurityQuiz.mSecurityQuizInfo.Add(item.Value);
            }
            MainLogic.SendMsg(t_SetSecurityQuiz);
            MsgWaitControl.StartWaiting(new GameMsgType[] { GameMsgType.MSG_S2C_SetSecurityQuizSuc, GameMsgType.MSG_S2C_SetSecurityQuizFail });
        }
        else
        {
            m_AnswerLabel.text = string.Empty;
            // Clears the input for the next question. The tip's second argument is the step
            // number, e.g. one stored answer shows 2.
            m_CommitTipLabel.text = SystemTips.GetTipsContent("Security_CommitTip", new string[] { string.Empty, (m_HasInputSecurity.Count + 1).ToString() });
            m_SecurityQuizList.InitQuizList(m_QuizList);
        }
    }

    /// <summary>
    /// 提交密保问题成功
    /// </summary>
    void OnSecurityQuizSuc(GameMsgBase msg)
    {
        GameMsg_S2C_SetSecurityQuizSuc t_SetSecurityQuizSuc = msg as GameMsg_S2C_SetSecurityQuizSuc;
        RewardWndParam mRewardParam = new RewardWndParam();   //打赏窗口显示参数
        mRewardParam.m_type = RewardWndType.SecurityQuiz;
        mRewardParam.m_str = string.Empty;
        mRewardParam.AddMoney(Money_Type.GoldCoin, (uint)t_SetSecurityQuizSuc.m_Money);
        mRewardParam.m_rewards = t_SetSecurityQuizSuc.m_RewardList;
        UIMgr.ShowUISync(UIFlag.UI_Reward, mRewardParam, this.UIID);
    }

    /// <summary>
    /// 提交密保问题失败
    /// </summary>
    void OnSecurityQuizFail(GameMsgBase msg)
    {
        GameMsg_S2C_SetSecurityQuizFail t_SetSecurityQuizFail = msg as GameMsg_S2C_SetSecurityQuizFail;
        // The failure message carries a tips key, which is resolved to the text shown.
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(t_SetSecurityQuizFail.m_ErrorString), null);
    }

    /// <summary>
    /// 移除已填写的密保问题
    /// </summary>
    void RemoveFromQuizList(int quizId)
    {
        // Keeps the last match and removes only that one entry; an id not in the list leaves it
        // unchanged.
        SecurityQuizInfo removeQuiz = null;
        for(int i = 0; i < m_QuizList.Count; i++)
        {
            if(quizId == m_QuizList[i].m_QuizId)
            {
                removeQuiz = m_QuizList[i];
            }
        }
        if (removeQuiz != null)
        {
            m_QuizList.Remove(removeQuiz);
        }
    }
    #endregion


    #region 关闭按钮
    void OnClickClose()
    {
        UIMgr.HideUI(this.UIID);
    }
    #endregion
}
