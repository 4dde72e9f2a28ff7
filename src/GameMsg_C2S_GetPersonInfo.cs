/*
 * Request for one player's info: doEncode writes m_RoleID as its only field, a uint.
 */
using System;

public class GameMsg_C2S_GetPersonInfo : GameMsgBase
{
    public uint m_RoleID = 0;

    public GameMsg_C2S_GetPersonInfo() : base((UInt16)GameMsgType.MSG_C2S_GetPersonInfo)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_RoleID);
        return true;
    }
}
