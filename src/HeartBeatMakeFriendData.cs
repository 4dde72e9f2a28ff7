/*
 * Holds one friend entry's ID, name (empty by default), sex byte and VIP level.
 */
using System;

public class HeartBeatMakeFriendData
{
    public UInt32 m_FriendID;
    public string m_FriendName = string.Empty;
    public Byte m_FriendSex;
    public Boolean m_IsVip;
    public UInt16 m_VipLev;
}
