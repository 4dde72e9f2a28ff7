/*
 * Fills a draggable grid with the action groups of one studio theme. Start hands the grid its
 * offset and two shared objects for its cells. InitActionList clears the grid, rewinds the panel
 * and adds one StudioActionItem per group with a 1-based ID.
 */
using UnityEngine;

public class StudioUI_ActionList : MonoBehaviour
{
    [SerializeField]
    StudioUI_InteriorCtrl m_StudioUIInteriorCtrl;
    [SerializeField]
    UIDraggableGrid m_ItemGrid;

    [SerializeField]
    UIDraggablePanel m_DraggablePanel;

    [SerializeField]
    Vector3 m_Shifting = Vector3.zero;
    void Start()
    {
        m_ItemGrid.InitOffset(this.m_Shifting);
        m_ItemGrid.AttachData(m_StudioUIInteriorCtrl);
        m_ItemGrid.AttachData(m_DraggablePanel);
    }

    public void InitActionList(StudioType type)
    {
        System.Collections.Generic.List<CStudioGroupActionInfo> themeGroupActionInfoList = StaticData.StudioInfoMgr.GetThemeGroupActionList(type);

        m_ItemGrid.ClearData();
        m_ItemGrid.RefreshGrid();

        m_DraggablePanel.ResetPosition();

        for (int i = 0; i < themeGroupActionInfoList.Count; i++)
        {
            StudioActionItem info = new StudioActionItem();
            // IDs start at 1, so the first group is labelled "01" by its cell.
            info.ID = i+1;
            info.StudioGroupActionInfo = themeGroupActionInfoList[i];
            m_ItemGrid.AddData(info);
        }
    }
}

/// <summary>
/// Data record handed to each StudioUI_ActionItem cell: its display number plus the group info.
/// </summary>
public class StudioActionItem
{
    public int ID;
    public CStudioGroupActionInfo StudioGroupActionInfo;
}
