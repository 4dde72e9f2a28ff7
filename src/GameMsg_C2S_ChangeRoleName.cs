/*
 * Client name-change request, writing the new role name as one length-prefixed string.
 */
using System;

public class GameMsg_C2S_ChangeRoleName : GameMsgBase
{
    public string m_strRoleName = string.Empty;

    public GameMsg_C2S_ChangeRoleName() : base((UInt16)GameMsgType.MSG_C2S_ChangeRoleName)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddPerfixString(m_strRoleName);
        return true;
    }
}
