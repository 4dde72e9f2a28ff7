/// <summary>
/// Writes the studio share payload as the studio type byte followed by the int player count.
/// </summary>
public class ActivityStudioShareData : ActivityShareData
{
    public byte m_StudioType = 0;
    public int m_PlayerConut = 0;

    public override void doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_StudioType);
        DataOut.AddInt(m_PlayerConut);
    }
}
