/*
 * Confirms joining a dance group and carries the group ID as one uint. The message is built with
 * the EnterDanceGroupResult code.
 */
using System;

public class GameMsg_S2C_EnterDanceGroupSuccess : GameMsgBase
{
    public uint m_nGroupID = 0;

    public GameMsg_S2C_EnterDanceGroupSuccess() : base((UInt16)GameMsgCode.EnterDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterDanceGroupSuccess();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nGroupID = DataIn.GetUInt();
        return true;
    }
}
