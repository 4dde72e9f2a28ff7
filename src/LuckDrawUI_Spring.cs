using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The wheel: a slot for each prize of the draw, in the order the server lists them, and a light
/// that runs over the slots and stops on the prize drawn.
/// </summary>
public class LuckDrawUI_Spring : MonoBehaviour
{
    [SerializeField] private UISimpleGrid m_ItemGrid;
    [SerializeField] private GameObject m_ItemPreb;
    [SerializeField] private Transform m_Light;

    private LuckDrawItemUtility m_ItemUtility = new LuckDrawItemUtility();

    /// <summary>
    /// The slot the light is on; -1 before it first runs.
    /// </summary>
    private int m_LightIndex = -1;

    /// <summary>
    /// Seconds the light stays on a slot while it runs.
    /// </summary>
    private const float StepTime = 0.05f;

    public IEnumerator SetLuckDrawItem()
    {
        m_ItemGrid.DestoryItems();
        m_LightIndex = -1;
        m_Light.gameObject.SetActive(false);

        foreach (RewardItem reward in LuckDrawData.m_LuckDrawItemList)
        {
            GameObject slot = (GameObject)Instantiate(m_ItemPreb);
            m_ItemGrid.AddItemToGrid(slot);

            IEnumerator itor = m_ItemUtility.Init(slot.GetComponent<UIImageButton>(), slot.GetComponent<GlobUI_GoodsItem>(), reward.m_PrizeBase);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
    }

    /// <summary>
    /// One draw: the light goes twice round the wheel and stops on the prize's slot, then finish
    /// gets paramData.
    /// </summary>
    public void StartLuckDraw(byte rewardIndex, Action<object> finish, object paramData)
    {
        StartCoroutine(RunLight(new byte[] { rewardIndex }, 2, finish, paramData));
    }

    /// <summary>
    /// Several draws: the light stops on each prize's slot in turn, then finish gets the list.
    /// </summary>
    public void StartLuckDraw(Action<object> finish, List<RewardItem> rewardList, LuckDrawType drawType)
    {
        byte[] indexes = new byte[Math.Min(rewardList.Count, (int)drawType)];
        for (int i = 0; i < indexes.Length; i++)
        {
            indexes[i] = rewardList[i].m_RewardIndex;
        }
        StartCoroutine(RunLight(indexes, 0, finish, rewardList));
    }

    #region Private Function

    private IEnumerator RunLight(byte[] rewardIndexes, int rounds, Action<object> finish, object paramData)
    {
        List<GameObject> slots = m_ItemGrid.GridItems;
        m_Light.gameObject.SetActive(slots.Count > 0);

        foreach (byte rewardIndex in rewardIndexes)
        {
            int target = SlotOf(rewardIndex);
            for (int steps = rounds * slots.Count; slots.Count > 0 && (steps > 0 || m_LightIndex != target); steps--)
            {
                m_LightIndex = (m_LightIndex + 1) % slots.Count;
                m_Light.localPosition = slots[m_LightIndex].transform.localPosition;
                yield return new WaitForSeconds(StepTime);
            }
        }

        finish(paramData);
    }

    /// <summary>
    /// The slot of the prize with the index; the first slot if the wheel holds no such prize.
    /// </summary>
    private int SlotOf(byte rewardIndex)
    {
        for (int i = 0; i < LuckDrawData.m_LuckDrawItemList.Count && i < m_ItemGrid.GridItems.Count; i++)
        {
            if (LuckDrawData.m_LuckDrawItemList[i].m_RewardIndex == rewardIndex)
            {
                return i;
            }
        }
        return 0;
    }

    #endregion
}
