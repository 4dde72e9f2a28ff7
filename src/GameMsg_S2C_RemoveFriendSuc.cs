/*
 * Decodes the uint role ID of the friend whose removal succeeded. Nothing else is read.
 */
using System;

public class GameMsg_S2C_RemoveFriendSuc : GameMsgBase
{
    public uint m_nRoleId = 0;

    public GameMsg_S2C_RemoveFriendSuc() : base((UInt16)GameMsgCode.RemoveFriendSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveFriendSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleId = DataIn.GetUInt();
        return true;
    }
}
