/*
 * Carries one role id, read as a uint by doDecode under the NotifyRemoveRequestEnter code; it
 * stays 0 until decoded.
 */
using System;

public class GameMsg_S2C_NotifyRemoveRequestEnter : GameMsgBase
{
    public uint m_nRoleID = 0;

    public GameMsg_S2C_NotifyRemoveRequestEnter() : base((UInt16)GameMsgCode.NotifyRemoveRequestEnter)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyRemoveRequestEnter();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        return true;
    }
}
