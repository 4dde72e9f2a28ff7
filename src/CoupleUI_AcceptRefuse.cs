/*
 * Runs a refusal panel. Start fills each refuse label with CoupleData reason i+1, InitRefuseInfo
 * shows the other role's name, clears the input and checks the default option, and OnChooseReason
 * records each later choice. Both read the option's CoupleUI_AcceptRefuse_ReasonType, and
 * confirming passes either the typed text or the preset reason to m_Control.RequestRefuse.
 */
using System.Collections.Generic;
using UnityEngine;

public class CoupleUI_AcceptRefuse : MonoBehaviour
{
    [SerializeField]
    private CoupleUI_AcceptControl m_Control;//主控制器
    [SerializeField]
    private UILabel m_RoleName;////对方角色名
    [SerializeField]
    private UIInput m_InputReason;//原因输入框
    [SerializeField]
    private UICheckboxExtern m_DefaultReason;//默认选中输入框
    [SerializeField]
    private List<UILabel> refuseLabel;//拒绝列表按钮


    /// <summary>
    /// When an option marked Other is chosen, m_Reason keeps its previous value, and the typed
    /// input text is sent instead.
    /// </summary>
    private bool m_IsOther = false;//是否其他原因
    private string m_Reason = string.Empty;//选中的原因



    void Start()
    {
        //初始化拒绝理由列表
        for(int i =0; i < refuseLabel.Count; i++)
        {
            // Reasons are numbered from 1, so label index 0 shows reason 1.
            refuseLabel[i].text = CoupleData.GetRefuseReason(i + 1);
        }
    }


    //初始化界面
    public void InitRefuseInfo(string roleName)
    {
        this.m_RoleName.text = roleName;
        m_InputReason.text =string.Empty;
        m_DefaultReason.CheckedInstantly = true;
        CoupleUI_AcceptRefuse_ReasonType type = m_DefaultReason.gameObject.GetComponent<CoupleUI_AcceptRefuse_ReasonType>();
        // If the default option has no reason-type component, m_IsOther and m_Reason keep their
        // earlier values.
        if(type!=null)
        {
            if(type.Other)
            {
                m_IsOther = true;
            }
            else
            {
                m_IsOther = false;
                m_Reason = type.Reason;
            }
        }
    }

    //当选择原因改变的时候
    void OnChooseReason(GameObject go)
    {
        if(go!=null)
        {
            CoupleUI_AcceptRefuse_ReasonType type = go.GetComponent<CoupleUI_AcceptRefuse_ReasonType>();
            if (type != null)
            {
                if (type.Other)
                {
                    m_IsOther = true;
                }
                else
                {
                    m_IsOther = false;
                    m_Reason = type.Reason;
                }
            }
        }
    }

    //当点击了拒绝确认按钮
    void OnClickRefuseOkBtn()
    {
        if (m_IsOther)
        {
            m_Control.RequestRefuse(m_InputReason.text);
        }
        else
        {
            m_Control.RequestRefuse(m_Reason);
        }
        
    }

    //关闭界面
    void OnClickCloseBtn()
    {
        // Only hides the panel; no refusal request is sent.
        gameObject.SetActive(false);
    }
}
