/*
 * A preview panel that fills a grid with one prefab instance for each entry in
 * LuckDrawData.m_LuckDrawItemList. ShowPreview activates the object and starts InitItemList.
 * InitItemList clears the grid, then creates the items one after another and sets each one up
 * through LuckDrawItemUtility.Init with the entry's m_PrizeBase.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// The prizes of the draw listed with their names and counts, over the wheel.
/// </summary>
public class LuckDrawUI_Preview : MonoBehaviour
{
    [SerializeField] private UISimpleGrid m_ItemGrid;
    [SerializeField] private GameObject m_ItemPreb;

    private LuckDrawItemUtility m_ItemUtility = new LuckDrawItemUtility();

    public void ShowPreview()
    {
        gameObject.SetActive(true);
        // The object is activated first because Unity cannot start a coroutine on an inactive
        // GameObject.
        StartCoroutine(InitItemList());
    }

    public void HidePreview()
    {
        // Deactivating the object also stops an InitItemList that is still running, so the grid
        // can be left partly filled.
        gameObject.SetActive(false);
    }

    #region Private Function

    private IEnumerator InitItemList()
    {
        m_ItemGrid.DestoryItems();

        foreach (RewardItem reward in LuckDrawData.m_LuckDrawItemList)
        {
            GameObject item = (GameObject)Instantiate(m_ItemPreb);
            m_ItemGrid.AddItemToGrid(item);

            IEnumerator itor = m_ItemUtility.Init(item.GetComponent<UIImageButton>(), item.GetComponent<GlobUI_GoodsItem>(), reward.m_PrizeBase);
            // Init is driven by hand, one frame per step, so each item finishes setting up before
            // the next prefab is created.
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
    }

    private void OnClickCloseBtn()
    {
        HidePreview();
    }

    #endregion
}
