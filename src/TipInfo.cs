/// <summary>
/// A notice queued in the message box. The receiver's method gets this object back when the
/// player opens it.
/// </summary>
public class TipInfo
{
    public string tips = string.Empty;
    public TipMsgType type;
    public object paramYes;
}
