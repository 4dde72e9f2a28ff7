using UnityEngine;

/// <summary>
/// An item of a list pooled by DragpanelItemCache; m_HasInit marks one that was set up once.
/// </summary>
public class DragpanelItem : MonoBehaviour
{
    protected bool m_HasInit = false;

    public bool HasInit()
    {
        return m_HasInit;
    }
}
