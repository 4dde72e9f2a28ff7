using System.Collections;
using UnityEngine;

/// <summary>
/// The prizes drawn since the login, the latest first.
/// </summary>
public class LuckDrawUI_RecordList : MonoBehaviour
{
    [SerializeField] private UISimpleGrid m_ItemGrid;
    [SerializeField] private GameObject m_ItemPreb;

    private LuckDrawItemUtility m_ItemUtility = new LuckDrawItemUtility();

    /// <summary>
    /// The list starts closed.
    /// </summary>
    private void Awake()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Opens the list, or closes it when it is open.
    /// </summary>
    public void OnClickRecord()
    {
        if (gameObject.activeSelf)
        {
            gameObject.SetActive(false);
        }
        else
        {
            gameObject.SetActive(true);
            StartCoroutine(InitItemList());
        }
    }

    #region Private Function

    private IEnumerator InitItemList()
    {
        m_ItemGrid.DestoryItems();

        for (int i = LuckDrawData.m_DrawRecordList.Count - 1; i >= 0; i--)
        {
            GameObject item = (GameObject)Instantiate(m_ItemPreb);
            m_ItemGrid.AddItemToGrid(item);

            IEnumerator itor = m_ItemUtility.Init(item.GetComponent<UIImageButton>(), item.GetComponent<GlobUI_GoodsItem>(), LuckDrawData.m_DrawRecordList[i].m_PrizeBase);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
    }

    private void OnClickCloseBtn()
    {
        gameObject.SetActive(false);
    }

    #endregion
}
