/*
 * Notice naming one role; doDecode reads a single unsigned 32-bit id into m_nRoleId and returns
 * true.
 */
using System;

public class GameMsg_S2C_HasBeenRemovedBlackList : GameMsgBase
{
    public uint m_nRoleId = 0;

    public GameMsg_S2C_HasBeenRemovedBlackList() : base((UInt16)GameMsgCode.HasBeenRemovedBlackList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_HasBeenRemovedBlackList();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleId = DataIn.GetUInt();
        return true;
    }
}
