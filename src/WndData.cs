/// <summary>
/// What a window gets in OnShowWnd: the data its opener passed to UIMgr.
/// </summary>
public class WndData
{
    public WndData(object exData)
    {
        ExData = exData;
    }

    public object ExData { get; private set; }
}
