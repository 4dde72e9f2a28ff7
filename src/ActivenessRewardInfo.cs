/// <summary>
/// Reads one activeness reward's index and then whether it was received, in that order.
/// </summary>
public class ActivenessRewardInfo
{
    public ushort Index { get; set; }
    public bool Recived { get; set; }

    public void doDecode(NetReadBuffer DataIn)
    {
        Index = DataIn.GetUShort();
        Recived = DataIn.GetBool();
    }
}
