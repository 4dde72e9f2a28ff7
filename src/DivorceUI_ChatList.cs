/*
 * Rebuilds the divorce chat history from DivorceData.m_SubDivorceActList with a pool of chat item
 * objects. InitChatInfo releases and hides every pooled item, then walks the list from last entry
 * to first. For each entry it takes an item from OccupyItem, places it at m_ChatItemPos and hands
 * it the entry and this list. The placement position moves only through SetChatItemPos, which also
 * records the previous position used for the final scroll.
 */
using UnityEngine;
using System.Collections.Generic;

public class DivorceUI_ChatList : MonoBehaviour 
{
	[SerializeField] private Transform m_ChatParent;										//Cacht的父节点
	[SerializeField] private UIDraggablePanel m_ChatPanel;									//Chat的拖动面板
	[SerializeField] private UISimpleGrid m_ChatGrid;										//Chat布局
	[SerializeField] private GameObject m_ChatPrefab;										//Chat预设指针
	[SerializeField] private Vector3 m_OrgChatItemPos = Vector3.zero;						//原始的ChatItem节点位置
	
	[HideInInspector] public Vector3 m_ChatItemPos = Vector3.zero;							//ChatItem节点的位置
	private Vector3 m_PrevChatItemPos = Vector3.zero;										//ChatItem节点的位置（上一个）

	private int mOccupyCount;																//层级公告栏占用的数量
	private List<DivorceUI_ChatItem> m_ChatItemList =  new List<DivorceUI_ChatItem>();		//初始化Chat列表

	public void InitChatInfo()													//初始化聊天记录
	{
		// Recycle must run before HideAllItem: with the count at zero the hide loop covers every
		// pooled item, so entries left from a longer earlier list don't stay visible.
		RecycleOccupyItem();
		HideAllItem();

		m_ChatItemPos = m_OrgChatItemPos;										//复位ChatItem节点位置

		for(int i = DivorceData.m_SubDivorceActList.Count - 1; i >= 0; i--)	
		{
			DivorceUI_ChatItem chatItem = OccupyItem();
			if (chatItem != null)
			{
				chatItem.transform.parent = m_ChatParent;
				chatItem.transform.localPosition = m_ChatItemPos;
				chatItem.transform.localScale = Vector3.one;

				chatItem.InitChatItem(DivorceData.m_SubDivorceActList[i], this);				//设置当前条目的信息
			}
		}

		// m_PrevChatItemPos is not reset in this method and holds the position before the last
		// SetChatItemPos call. Example: a previous y of -100 gives a scroll offset y of -123.
		Vector3 pos = m_PrevChatItemPos;
		pos.y -= 23;
		m_ChatPanel.ResetPosition();									//重置滚动面板位置
		m_ChatPanel.MoveRelative(pos, true);							//向下跳转一个条目的高度
	}
	
	public void SetChatItemPos(float offset_y)									//设置聊天条目的位置偏移
	{
		m_PrevChatItemPos = m_ChatItemPos;
		m_ChatItemPos.y -= offset_y;
	}
	
	private void RecycleOccupyItem()											//回收指针
	{
		mOccupyCount = 0;
	}
	
	private void HideAllItem()													//隐藏所有chat
	{
		for (int i = mOccupyCount; i < m_ChatItemList.Count; ++i)
		{
			m_ChatItemList[i].gameObject.SetActive(false);
		}
	}
	
	private DivorceUI_ChatItem OccupyItem()										//占用指针
	{
		DivorceUI_ChatItem chatItem = null;
		// Pooled items are reused in order before new ones are made. A prefab copy without
		// DivorceUI_ChatItem is destroyed and null is returned, which InitChatInfo skips.
		if (mOccupyCount < m_ChatItemList.Count)
		{
			chatItem = m_ChatItemList[mOccupyCount];
			chatItem.gameObject.SetActive(true);
			mOccupyCount++;
		}
		else
		{
			GameObject obj = GameObject.Instantiate(m_ChatPrefab, m_ChatPrefab.transform.position, m_ChatPrefab.transform.rotation) as GameObject;
			if (obj != null)
			{
				chatItem = obj.GetComponent<DivorceUI_ChatItem>();
				if (chatItem != null)
				{
					m_ChatGrid.AddItemToGrid(obj);
					m_ChatItemList.Add(chatItem);
					mOccupyCount++;
					GlobalFunc.SetFont(chatItem.gameObject);
				}
				else
				{
					GameObject.Destroy(obj);
					obj = null;
				}
			}
		}
		return chatItem;
	}
}
