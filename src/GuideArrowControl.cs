using UnityEngine;

/// <summary>
/// The arrow that points the novice at what to click next; at most one is attached at a time.
/// </summary>
public partial class GuideArrowControl : MonoBehaviour
{
    private static GuideArrowControl s_Arrow = null;

    private GuideArrowDir m_Dir = GuideArrowDir.L2R;

    // A blocking arrow dims the screen around what it points at while it is up.
    private bool m_bBlocking = false;

    void Awake()
    {
        s_Arrow = this;
    }

    // Destroyed with what it points at (a scene load), the arrow lets go as when it is detached.
    void OnDestroy()
    {
        if (s_Arrow == this)
        {
            Release();
        }
    }

    // A blocking arrow takes its block away with it.
    private void Release()
    {
        if (m_bBlocking)
        {
            GuideBlockControl.HideBlock();
            NewGuideData.m_GuideBlocking = false;
        }
        s_Arrow = null;
    }

    /// <summary>
    /// The arrow points at the dock, from the side dir names, in place of any other arrow.
    /// </summary>
    public static void AttachGuideArrow(Transform dock, GuideArrowDir dir)
    {
        DettachGuideArrow();
        GameObject arrow = new GameObject("GuideArrowControl");
        arrow.AddComponent<GuideArrowControl>().m_Dir = dir;
        arrow.transform.parent = dock;
    }

    /// <summary>
    /// A blocking arrow: the screen outside blockingTL-blockingBR (screen points) is dimmed, and
    /// the guide is blocking until the arrow is detached.
    /// </summary>
    public static void AttachGuideArrow(Transform dock, GuideArrowDir dir, Vector3 blockingTL, Vector3 blockingBR)
    {
        AttachGuideArrow(dock, dir);
        s_Arrow.m_bBlocking = true;
        NewGuideData.m_GuideBlocking = true;
        GuideBlockControl.ShowBlock(blockingTL, blockingBR);
    }

    /// <summary>
    /// Takes the arrow off what it points at and removes it.
    /// </summary>
    public static void DettachGuideArrow()
    {
        if (s_Arrow != null)
        {
            GameObject arrow = s_Arrow.gameObject;
            s_Arrow.Release();
            arrow.transform.parent = null;
            Destroy(arrow);
        }
    }
}
