using UnityEngine;

/// <summary>
/// The arrow that points the novice at what to click next; at most one is attached at a time.
/// </summary>
public partial class GuideArrowControl : MonoBehaviour
{
    private static GuideArrowControl s_Arrow = null;

    void Awake()
    {
        s_Arrow = this;
    }

    void OnDestroy()
    {
        if (s_Arrow == this)
        {
            s_Arrow = null;
        }
    }

    /// <summary>
    /// Takes the arrow off what it points at and removes it.
    /// </summary>
    public static void DettachGuideArrow()
    {
        if (s_Arrow != null)
        {
            GameObject arrow = s_Arrow.gameObject;
            s_Arrow = null;
            arrow.transform.parent = null;
            Destroy(arrow);
        }
    }
}
