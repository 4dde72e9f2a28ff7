/// <summary>
/// Reads one activeness condition, sent as a byte, and its unsigned-short value from the network
/// buffer.
/// </summary>
public class ActivenessItemInfo
{
    public EActivenessCondition Condition { get; set; }
    public ushort ActivenessValue { get; set; }

    public void doDecode(NetReadBuffer DataIn)
    {
        Condition = (EActivenessCondition)DataIn.GetByte();
        ActivenessValue = DataIn.GetUShort();
    }
}
