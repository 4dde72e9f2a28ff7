using UnityEngine;

/// <summary>
/// Which corner of the bubble points at its dock.
/// </summary>
public enum BubblePos
{
    TL,
}

/// <summary>
/// A text bubble pinned to a dock object. One shows at a time: attaching another replaces it.
/// </summary>
public class BubbleTipsControl : MonoBehaviour
{
    private static BubbleTipsControl s_Bubble;

    [SerializeField]
    private UILabel m_LabelText;

    /// <summary>
    /// The bubble sits at offset from the dock. Nothing is drawn here, so the corner it points
    /// from changes nothing.
    /// </summary>
    public static void AttachBubble(Transform dock, Vector3 offset, BubblePos pos, string text)
    {
        DettachBubble();
        GameObject go = UIWndLoader.LoadPrefab(typeof(BubbleTipsControl));
        go.transform.parent = dock;
        go.transform.localPosition = offset;
        go.SetActive(true);
        s_Bubble = go.GetComponent<BubbleTipsControl>();
        s_Bubble.m_LabelText.text = text;
    }

    public static void DettachBubble()
    {
        if (s_Bubble != null)
        {
            s_Bubble.gameObject.SetActive(false);
            Destroy(s_Bubble.gameObject);
            s_Bubble = null;
        }
    }
}
