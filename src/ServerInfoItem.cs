/*
 * One row of the server list. Init takes a parsed server record and shows its name, a state label,
 * up to three state sprites and an optional sign sprite, while InitItem links the row to its
 * controller and draggable panel. Sprite names come from attributes on two nested enums, read by
 * reflection. A click reports the stored record back to the controller.
 */
using UnityEngine;
using System;

public class ServerInfoItem : DragpanelItem
{
    [SerializeField]
    UIDragPanelContents m_DragPanelContent;

    [SerializeField]
    UILabel m_LabelServerName;

    [SerializeField]
    UISprite m_SpriteSign;

    [SerializeField]
    UILabel m_LabelState;

    [SerializeField]
    UISprite[] m_SpriteState;

    [SerializeField]
    UISprite m_SpriteCheck;

    ServerInfoCtrl m_Ctrl;
    CParserServerInfo.ServerInfo m_ServerInfo;

    public bool IsSelect
    {
        set
        {
            // Only toggles the check sprite; nothing is stored.
            m_SpriteCheck.gameObject.SetActive(value);
        }
    }

    public void Init(CParserServerInfo.ServerInfo info)
    {

        m_ServerInfo = info;
        SetServerName(info.m_ServerName);
        SetState((ServerState)info.m_ServerState);
        SetSign((ServerSign)info.m_ServerSign);
    }

    public void InitItem(ServerInfoCtrl ctrl, UIDraggablePanel panel)
    {
        m_Ctrl = ctrl;
        m_DragPanelContent.draggablePanel = panel;
        // m_HasInit is inherited and marks the row as linked.
        m_HasInit = true;
    }

    void SetServerName(string name)
    {
        m_LabelServerName.text = name;
    }

    void SetState(ServerState state)
    {
        // The label text is looked up by the enum name, e.g. ServerState_Busy.
        m_LabelState.text = SystemTips.GetTipsContent(state.ToString());

        // Shows as many sprites as the state's level, capped at the array size, all with the same
        // sprite name. For example, Busy with three sprites shows the first two and hides the
        // third.
        int num = GetShowStateNum(state);
        if (num > m_SpriteState.Length)
            num = m_SpriteState.Length;

        string spriteName = GetStringValue(state);
        int i = 0;
        for (i = 0; i < num; ++i)
        {
            m_SpriteState[i].spriteName = spriteName;
            m_SpriteState[i].gameObject.SetActive(true);
        }

        for (; i < m_SpriteState.Length; ++i)
        {
            m_SpriteState[i].gameObject.SetActive(false);
        }
    }

    int GetShowStateNum(ServerState state)
    {
        // Full gives 3, Busy 2, Free 1, and Close or any other value 0.
        int num = 0;
        if (state == ServerState.ServerState_Full)
            num = 3;
        else if (state == ServerState.ServerState_Busy)
            num = 2;
        else if (state == ServerState.ServerState_Free)
            num = 1;
        else if (state == ServerState.ServerState_Close)
            num = 0;

        return num;
    }

    void SetSign(ServerSign sign)
    {
        // Shown only for a positive value other than Normal, e.g. Commend or Hot.
        bool show = sign == ServerSign.Normal || (int)sign <= 0 ? false : true;
        m_SpriteSign.gameObject.SetActive(show);
        if (show)
        {
            m_SpriteSign.spriteName = GetStringValue(sign);
        }
    }

    #region 枚举状态属性
    /// <summary>
    /// 服务器状态
    /// </summary>
    enum ServerState
    {
        [ServerInfoItem.ServerStateSpriteAttribute("")]
        ServerState_Close = 1,
        [ServerInfoItem.ServerStateSpriteAttribute("xf_lc")]
        ServerState_Free = 101,
        [ServerInfoItem.ServerStateSpriteAttribute("xf_yj")]
        ServerState_Busy = 102,
        [ServerInfoItem.ServerStateSpriteAttribute("xf_bm")]
        ServerState_Full = 103,
    }

    /// <summary>
    /// 服务器标记
    /// </summary>
    enum ServerSign
    {
        [ServerInfoItem.ServerStateSpriteAttribute("xf_tj")]
        Commend = 1,

        [ServerInfoItem.ServerStateSpriteAttribute("xf_hb")]
        Hot = 2,

        [ServerInfoItem.ServerStateSpriteAttribute("")]
        Normal = 3,
    }

    class ServerStateSpriteAttribute : Attribute
    {
        string m_SpriteName;

        public ServerStateSpriteAttribute(string spriteName)
        {
            m_SpriteName = spriteName;
        }

        public string SpriteName
        {
            get { return m_SpriteName; }
            protected set { m_SpriteName = value; }
        }
    }
    #endregion

    string GetStringValue(Enum value)
    {
        // Returns null for a value with no enum name, the member name when the field has no
        // attribute, and otherwise the attribute's sprite name.
        Type type = value.GetType();
        string str = System.Enum.GetName(type, value);
        if (str == null)
        {
            return null;
        }
        System.Reflection.FieldInfo fieldInfo = type.GetField(str);
        ServerStateSpriteAttribute stringValueAttribute =
            Attribute.GetCustomAttribute(fieldInfo, typeof(ServerStateSpriteAttribute)) as ServerStateSpriteAttribute;

        if (stringValueAttribute == null)
        {
            return str;
        }
        return stringValueAttribute == null ? null : stringValueAttribute.SpriteName;
    }

    void OnClick()
    {
        // Clicks before InitItem are ignored because no controller is set.
        if (m_Ctrl != null)
        {
            m_Ctrl.OnClickItem(m_ServerInfo);
        }
    }
}
