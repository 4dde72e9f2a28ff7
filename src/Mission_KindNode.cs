/*
 * A quest category tab. Its enabled state switches its button, tween, checkbox and active and
 * disabled pictures together. Its checked state and its finished marker are read straight back
 * from those UI objects. It also exposes three serialized transforms as NewGuideTL, NewGuideBR and
 * NewGuideDock.
 */
using UnityEngine;

public class Mission_KindNode : Mission_NodeBase
{
    [SerializeField]
    UIButtonMessage m_btnMessage;
    [SerializeField]
    UIButtonTween m_btnTween;
    [SerializeField]
    UICheckbox m_ChechBox;

    [SerializeField]
    GameObject m_picDisable;
    [SerializeField]
    GameObject m_picActive;
    [SerializeField]
    GameObject m_picHasMissionFinish;
    [SerializeField]
    Transform m_NewGuideRewardTL;
    [SerializeField]
    Transform m_NewGuideRewardBR;
    [SerializeField]
    Transform m_NewGuideRewardDock;

    [SerializeField]
    QuestData.EKindType m_Type = QuestData.EKindType.MAX;
    [SerializeField]
    Color[] m_shadowColor = new Color[2];

    bool m_isEnable = true;

    public Transform NewGuideTL
    {
        get{ return m_NewGuideRewardTL; }
    }

    public Transform NewGuideBR
    {
        get { return m_NewGuideRewardBR; }
    }

    public Transform NewGuideDock
    {
        get { return m_NewGuideRewardDock; }
    }

    public bool IsEnable 
    {
        get
        {
            return m_isEnable;
        }

        set
        {
            // Disabling turns off the button message, tween and checkbox components so the tab
            // stops responding, and swaps the active picture for the disabled one. Each part is
            // skipped if unassigned, except the name label.
            m_isEnable = value;

            if (null != m_btnMessage)
                m_btnMessage.enabled = m_isEnable;
            if (null != m_btnTween)
                m_btnTween.enabled = m_isEnable;
            if (null != m_ChechBox)
                m_ChechBox.enabled = m_isEnable;
            if (null != m_picActive)
                m_picActive.SetActive(m_isEnable);
            if (null != m_picDisable)
                m_picDisable.SetActive(!m_isEnable);

            if (m_isEnable == true)
            {
                m_txtName.effectColor = m_shadowColor[0];
            }
            else
            {
                m_txtName.effectColor = m_shadowColor[1];
            }
        }
    }

    public bool IsClicked 
    {
        get
        {
            // Reads the checkbox itself, so the result follows any change made through the
            // checkbox.
            return m_ChechBox.isChecked;
        }

        set
        {
            m_ChechBox.isChecked = value;
        }
    }

    public QuestData.EKindType KindType 
    { 
        get
        {
            return m_Type;
        }

        set
        {
            m_Type = value;
        }
    }

    public bool HasMissionFinish
    {
        get
        {
            // The marker object's activeSelf is the only record of this flag.
            return m_picHasMissionFinish.activeSelf;
        }

        set
        {
            m_picHasMissionFinish.SetActive(value);
        }
    }

   
}
