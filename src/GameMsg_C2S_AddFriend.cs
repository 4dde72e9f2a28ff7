/*
 * Client friend request, written as the role's uint id followed by its length-prefixed name.
 */
using System;

public class GameMsg_C2S_AddFriend : GameMsgBase
{
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;

    public GameMsg_C2S_AddFriend() : base((UInt16)GameMsgType.MSG_C2S_AddFriend)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_nRoleID);
        DataOut.AddPerfixString(m_strRoleName);
        return true;
    }
}
