/*
 * Decodes the uint role ID confirmed as removed from the blacklist. Nothing else is read.
 */
using System;

public class GameMsg_S2C_RemoveBlackListSuc : GameMsgBase
{
    public uint m_nRoleId = 0;

    public GameMsg_S2C_RemoveBlackListSuc() : base((UInt16)GameMsgCode.RemoveBlackListSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveBlackListSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleId = DataIn.GetUInt();
        return true;
    }
}
