using UnityEngine;

/// <summary>
/// Base of the behaviours that take server messages: MainLogic and the windows. Subclasses hook
/// their enable and disable work through OnEnableEx and OnDisableEx.
/// </summary>
public class NetMonoBehaviour : MonoBehaviour
{
    protected void OnEnable()
    {
        OnEnableEx();
    }

    protected void OnDisable()
    {
        OnDisableEx();
    }

    public virtual void OnEnableEx()
    {
    }

    public virtual void OnDisableEx()
    {
    }
}
