using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The studio's players, a row each in the order they came in, built from StudioData.
/// </summary>
public class StudioUI_PlayerList : MonoBehaviour
{
    [SerializeField]
    private GameObject m_PlayerPrefab;

    [SerializeField]
    private float m_RowHeight = 60f;

    private List<StudioUI_PlayerItem> m_Items = new List<StudioUI_PlayerItem>();

    public void InitSutdioPlayer()
    {
        RefreshStudioPlayer();
    }

    /// <summary>
    /// Rows left over from players gone hide.
    /// </summary>
    public void RefreshStudioPlayer()
    {
        List<StudioPlayerInfo> players = StudioData.GetStudioPlayers();
        for (int i = 0; i < players.Count; i++)
        {
            if (i == m_Items.Count)
            {
                GameObject row = (GameObject)Instantiate(m_PlayerPrefab);
                row.transform.parent = transform;
                row.transform.localPosition = new Vector3(0f, -i * m_RowHeight, 0f);
                m_Items.Add(row.GetComponent<StudioUI_PlayerItem>());
            }
            m_Items[i].gameObject.SetActive(true);
            m_Items[i].SetPlayer(players[i]);
        }
        for (int i = players.Count; i < m_Items.Count; i++)
        {
            m_Items[i].gameObject.SetActive(false);
        }
    }
}
