using System.Collections;
using UnityEngine;

/// <summary>
/// A badge slot beside the mall's model: the badge or wedding ring tried on there, by its icon.
/// </summary>
public class MallBadgeGrid : MonoBehaviour
{
    [SerializeField]
    private UISprite m_spriteIcon;

    private CItemInfo m_BadgeItem = null;

    public int BadgePos { get; set; }

    /// <summary>
    /// Null while the slot is empty.
    /// </summary>
    public CItemInfo BadgeItem
    {
        get { return m_BadgeItem; }
    }

    public void InitBadgeGrid()
    {
        m_BadgeItem = null;
        m_spriteIcon.spriteName = string.Empty;
    }

    public IEnumerator SetBadgeItem(CItemInfo itemInfo)
    {
        m_BadgeItem = itemInfo;
        m_spriteIcon.spriteName = itemInfo.m_strIcon;
        yield break;
    }

    public IEnumerator SetWeddingRingItem(CItemInfo itemInfo)
    {
        return SetBadgeItem(itemInfo);
    }
}
