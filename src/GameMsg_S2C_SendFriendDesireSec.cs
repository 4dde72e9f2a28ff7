/*
 * Decodes the friend desire reply: a uint role id followed by a ushort item id, read in that order
 * with no count or strings.
 */
using System;

public class GameMsg_S2C_SendFriendDesireSec : GameMsgBase
{
    public uint m_nRoleID = 0;
    public ushort m_nItemID = 0;

    public GameMsg_S2C_SendFriendDesireSec() : base((UInt16)GameMsgCode.SendFriendDesireSec)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendFriendDesireSec();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_nItemID = DataIn.GetUShort();
        return true;
    }
}
