/*
 * A quest list entry that shows a name, a state icon and a lit or unlit checkbox, using the name
 * label it inherits from Mission_NodeBase. Create stores the quest ID, then fills the label and
 * picks the state icon. Reset hides the label and both icons and zeroes the ID so the node can be
 * filled again.
 */
using UnityEngine;

public class Mission_ItemNode : Mission_NodeBase {

    [SerializeField]
	UISprite m_picState_Doing; 
	[SerializeField]
	UISprite m_picState_CanFinish;
    [SerializeField]
    UISprite m_picBackground;
    [SerializeField]
    public UICheckboxExtern m_CheckBoxEx;

	[SerializeField]
    Color m_colorWordDisable;

	ushort m_nMissionID;
	public ushort MissionID
	{
		get{ return m_nMissionID; }
	}
    /// <summary>
    /// Height of the entry: the background's local y scale if a background is assigned, else the
    /// collider's world bounds height, else 0.
    /// </summary>
    public float ItemLen
    {
        get
        {
            if (null != m_picBackground)
                return m_picBackground.transform.localScale.y;
            else if (null != this.gameObject.collider)
                return gameObject.collider.bounds.size.y;
            return 0;
        }
    }

    public void Create(ushort nID, string strTxt, QuestState eState)
    {
        m_nMissionID = nID;

        SetName(strTxt);
        SetState(eState);
    }

    ////////////////////////////////////
    /// 点亮
    ////////////////////////////////////
    public void TurnLight(bool isLight)
    {
        if (null == m_CheckBoxEx)
        {
            Debug.LogError("[Error] No CheckBoxEx " + gameObject.name);
            return;
        }
        // Sets the checkbox without a transition.
        m_CheckBoxEx.CheckedInstantly = isLight;
    }

    public override void Reset(bool isClear)
    {
        base.Reset(isClear);

		if (null != m_txtName)
			m_txtName.gameObject.SetActive (false);
		if (null != m_picState_Doing)
			m_picState_Doing.gameObject.SetActive (false);
		if (null != m_picState_CanFinish)
			m_picState_CanFinish.gameObject.SetActive (false);
		// Zero marks the node as holding no quest.
		m_nMissionID = 0;
	}

	/// <summary>
	/// UnAward shows the can-finish icon. Doing and every other state leave isCanFinish false, so
	/// the doing icon shows. Exactly one of the two icons is active afterwards.
	/// </summary>
	public void SetState(QuestState qState)
	{
		bool isCanFinish = false;
		switch (qState) 
		{
		case QuestState.UnAward:
			isCanFinish = true;
			break;
		case QuestState.Doing:
			isCanFinish = false;
			break;
		}

		m_picState_CanFinish.gameObject.SetActive (isCanFinish);
		m_picState_Doing.gameObject.SetActive (!isCanFinish);

	}

    /// <summary>
    /// Clickable entries get white text; others get the configured disabled color.
    /// </summary>
    public void SetClickState(bool isClick)
    {
        Color color = Color.white;
        if (!isClick)
            color = m_colorWordDisable;
        m_txtName.color = color;
    }

	// 点击事件
	public void OnClick_ChangeState(bool isClick)
	{
		SetClickState( isClick );
	}

    void Start()
    {
        GlobalFunc.SetFont(gameObject);
    }
}
