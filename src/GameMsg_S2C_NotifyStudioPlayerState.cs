/*
 * Carries a role id and a state byte for that role; doDecode reads the uint, then the byte, under
 * NotifyStudioPlayerState.
 */
using System;

public class GameMsg_S2C_NotifyStudioPlayerState : GameMsgBase
{
    public uint m_RoleId = 0;
    public byte m_State = 0;

    public GameMsg_S2C_NotifyStudioPlayerState() : base((UInt16)GameMsgCode.NotifyStudioPlayerState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyStudioPlayerState();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoleId = DataIn.GetUInt();
        m_State = DataIn.GetByte();
        return true;
    }
}
