public class FriendMsgOnlineInfo : FriendMsgInfo
{
    /// <summary>
    /// Where the friend is: 0 while online and free to be invited.
    /// </summary>
    public byte m_State = 0;

    public new void doDecode(NetReadBuffer DataIn)
    {
        base.doDecode(DataIn);
        m_State = DataIn.GetByte();
    }
}
