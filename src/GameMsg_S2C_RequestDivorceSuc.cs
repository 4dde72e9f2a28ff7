/*
 * Decodes one uint into m_bSmallRoleId when a divorce request succeeds. No other field follows it.
 */
using System;

public class GameMsg_S2C_RequestDivorceSuc : GameMsgBase
{
    public uint m_bSmallRoleId = 0;

    public GameMsg_S2C_RequestDivorceSuc() : base((UInt16)GameMsgCode.RequestDivorceSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestDivorceSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bSmallRoleId = DataIn.GetUInt();
        return true;
    }
}
