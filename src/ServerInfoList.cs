/*
 * Fills a draggable panel with one pooled item per server and marks as selected the item whose id
 * matches the given id.
 */
using UnityEngine;
using System.Collections.Generic;

public class ServerInfoList : MonoBehaviour
{
	[SerializeField]
	private UIDraggablePanel m_ParentPanel = null;
    [SerializeField]
    private UISimpleGrid m_ItemsGrid = null;
	[SerializeField]
	private GameObject m_Preb = null;

    [SerializeField]
    private ServerInfoCtrl m_Control;

    private DragpanelItemCache<ServerInfoItem> m_ItemCache = null;

	public void InitItemList(List<CParserServerInfo.ServerInfo> itemList,int chooseServerId)
	{
		// The item cache is created once, on first use, and reused on later calls.
		if(null == m_ItemCache)
		m_ItemCache = new DragpanelItemCache<ServerInfoItem>(m_Preb, m_ItemsGrid);
		
		// Resets the cache so items from an earlier fill can be reused before new ones are taken.
		m_ItemCache.ResetCache();
		
		for (int i = 0; i < itemList.Count; i++) 
		{
			ServerInfoItem item = m_ItemCache.OccupyItem();
		
			if (!item.HasInit()) 
			{
				// Each pooled item is wired to the controller and panel only on its first use.
				item.InitItem(m_Control, m_ParentPanel);
			}
			
			item.IsSelect = itemList[i].m_ServerId == chooseServerId?true:false;

			if(null != item)
			{
				item.Init(itemList[i]);

			}
		}

		// Resets the panel's position after the items are filled.
		m_ParentPanel.ResetPosition();
	}
}
