/*
 * Scroll-list cell for one studio action group: it shows the group icon and a two-digit number,
 * and forwards clicks to the interior controller captured when the cell was created.
 */
using UnityEngine;
using System.Collections.Generic;

public class StudioUI_ActionItem : MonoBehaviour
{
    [SerializeField]
    UISprite m_IconSprite;

    [SerializeField]
    UILabel m_ActionID;

    StudioActionItem m_StudioActionInfo;

    StudioUI_InteriorCtrl m_StudioUIInteriorCtrl;
    private void OnActionClickEvent()
    {
        m_StudioUIInteriorCtrl.OnSelectGroup((int)m_StudioActionInfo.StudioGroupActionInfo.m_ID);
    }
    /// <summary>
    /// 单元创建，数据一次传递，这一类数据不常更新
    /// </summary>
    private void OnCellCreate(List<object> attachData)
    {
        // Expects the controller as the first attached object; StudioUI_ActionList attaches its
        // controller before its panel.
        m_StudioUIInteriorCtrl = attachData[0] as StudioUI_InteriorCtrl;
    }
    /// <summary>
    /// 滚动条添加事件函数
    /// </summary>
    private void OnCellAdd()
    {
        GlobalFunc.SetFont(this.gameObject);
    }
    private void OnCellShow(object refreshData)
    {
        StudioActionItem studioActionInfo = refreshData as StudioActionItem;
        // Rebuilding is skipped when the same data instance is shown again.
        if (studioActionInfo != null && this.m_StudioActionInfo != studioActionInfo)
        {
            InitUnit(studioActionInfo);
        }
    }
    private void InitUnit(StudioActionItem si)
    {
        m_IconSprite.spriteName = si.StudioGroupActionInfo.m_Icon;
        m_IconSprite.MakePixelPerfect();
        m_StudioActionInfo = si;

        // D2 pads to two digits, so ID 3 shows as "03".
        m_ActionID.text = si.ID.ToString("D2");
    }
}
