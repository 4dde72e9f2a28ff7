/*
 * Keeps a reusable pool of mission entry nodes in a grid. FreeEmptyItemNode rewinds the pool, and
 * Create then takes nodes in order and builds an ID-to-node map. Lighting, state and name updates
 * look nodes up in that map. FreeAll destroys the mapped nodes and clears everything.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using EKindType = QuestData.EKindType;


public	class		Mission_ItemList : MonoBehaviour
{
	#region UI
	[SerializeField] private	Mission_ItemNode		m_preItem;
	[SerializeField] private	UISimpleGrid			m_selfGrid;
	[SerializeField] private	UIDraggablePanel		m_dragPanel;
	#endregion UI

	#region Params
	/// <summary>
	/// Count of pooled nodes handed out since the last rewind; also the index of the next node to
	/// reuse.
	/// </summary>
	private	int												m_nUsePos = 0;
    private float                                           m_ListLen = 0;
	/// <summary>
	/// Holds only the nodes filled since the last rewind, keyed by mission ID.
	/// </summary>
	private	Dictionary<ushort, Mission_ItemNode>			m_DicID2Node = new Dictionary<ushort, Mission_ItemNode>();
	/// <summary>
	/// Every node created so far, in creation order, including hidden ones.
	/// </summary>
	private List<Mission_ItemNode>							m_listNodeVector = new List<Mission_ItemNode>();
	public	EKindType										m_eKindType = EKindType.MAX;
	#endregion Params

    public float ListLen
    {
        get { return m_ListLen; }
    }

	/// <summary>
	/// Reuses the node at m_nUsePos or, when the pool is exhausted, creates one from the prefab,
	/// adds it to the grid and sets this list as its radio button root.
	/// </summary>
	private	Mission_ItemNode	GetEmptyItemNode()
	{
		Mission_ItemNode	item = null;
		if ( m_listNodeVector.Count <= m_nUsePos )
		{
			GameObject go = GameObject.Instantiate(m_preItem.gameObject) as GameObject;
			go.transform.localScale = Vector3.one;

			item = go.GetComponent<Mission_ItemNode>();
			m_listNodeVector.Add(item);
			m_selfGrid.AddItemToGrid(go);
	        item.m_CheckBoxEx.radioButtonRoot = transform;
		}
		else
		{
			item = m_listNodeVector[m_nUsePos];
		}

		++m_nUsePos;
		return item;
	}

	public		int					ItemNodeCount
	{
		get { return m_nUsePos; }
	}

	/// <summary>
	/// Lights the matching node. Every node's click state is set to isLight for the match and the
	/// opposite for the others. An unknown ID changes nothing.
	/// </summary>
	public	void					TurnLight( ushort nID, bool isLight )
	{
		if (! m_DicID2Node.ContainsKey(nID) )
		{
			Debug.Log("[Info] m_ListID2Node has no key :" + nID);
			return;
		}

		foreach ( KeyValuePair<ushort, Mission_ItemNode> pairID2Node in m_DicID2Node)
		{
			if ( pairID2Node.Key == nID)
			{
				pairID2Node.Value.TurnLight( isLight );
                pairID2Node.Value.SetClickState(isLight);
			}
			else
			{
                pairID2Node.Value.SetClickState(!isLight);
				continue;
			}
		}
	}

	public 	void					FreeAll()
	{
		foreach ( KeyValuePair<ushort, Mission_ItemNode> pairID2Node in m_DicID2Node)
		{
			Destroy( pairID2Node.Value.gameObject );
		}

		m_DicID2Node.Clear();
		m_listNodeVector.Clear();
		m_nUsePos = 0;
	    m_ListLen = 0;

		m_eKindType = EKindType.MAX;

        m_selfGrid.DestoryItems();
	}

	/// <summary>
	/// With 5 pooled nodes and nPos 3, nodes 3 and 4 are reset and hidden, and nodes 0 to 2 stay
	/// for reuse. The map and counters are cleared in every case.
	/// </summary>
	public	void					FreeEmptyItemNode( int nPos )
	{
		m_DicID2Node.Clear();
		m_ListLen = 0;
		m_nUsePos = 0;

		if (nPos >= m_listNodeVector.Count )
		{
			return;
		}

		for ( int i = nPos; i < m_listNodeVector.Count; i++ )
		{
            m_listNodeVector[i].Reset(true);
            m_listNodeVector[i].gameObject.SetActive(false);
		}

	}

	public	void					Create(
			List<ushort>		listIDs,
			List<string>		listStrs,
            List<QuestState>		listState
			)
	{
		int		nCount = listIDs.Count;
		// All three lists must have the same length, or nothing is added.
		if ( nCount != listStrs.Count || nCount != listState.Count)
		{
			Debug.LogError("[Error] Item List Create Count Err " + listIDs.Count+ "  " + listStrs.Count + "  " + listState.Count);
			return;
		}
		for (int i = 0; i < nCount; ++i )
		{
			AddListItem( listIDs[i], listStrs[i],  listState[i]);
		}

		if (m_dragPanel != null)
		{
			m_dragPanel.ResetPosition();
		}

	}

	private	void					AddListItem( ushort nID, string strTxt, QuestState eState )
	{
		Mission_ItemNode item = GetEmptyItemNode();
		item.Create(nID, strTxt, eState);
		item.gameObject.name = nID.ToString();
		// Dictionary.Add throws on a repeated mission ID in one list.
		m_DicID2Node.Add(item.MissionID, item);
		item.gameObject.SetActive(true);

        // ListLen is the sum of ItemLen over the nodes added since the last rewind.
        m_ListLen += item.ItemLen;
	}

    public void             ResetItemState(ushort id, QuestState qState)
    {
        if (!m_DicID2Node.ContainsKey(id))
        {
            Debug.Log("[Info] ResetItemState No Mission ID :" + id);
            return;
        }

        m_DicID2Node[id].SetState(qState);
    }

	public void				ResetItemName(ushort id, string strName)
	{
		if (! m_DicID2Node.ContainsKey(id))
		{
			Debug.Log("[Info] ResetItemName No Mission ID :" + id);
			return;
		}
		m_DicID2Node[id].SetName(strName);
	}

    public bool             CheckMissionInList(ushort nMissionID)
    {
        if (m_DicID2Node.ContainsKey(nMissionID))
        {
            return true;
        }
        return false;
    }



}
