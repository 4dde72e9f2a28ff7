/// <summary>
/// What a social share reports, by where it was shared from; GameMsg_C2S_ActivitySocialShare's
/// m_nUIFlag tells the server which kind follows.
/// </summary>
public abstract class ActivityShareData
{
    public abstract void doEncode(NetWriteBuffer DataOut);
}
