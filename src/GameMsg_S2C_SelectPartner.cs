/*
 * Decodes the chosen partner: a uint role id followed by a team byte, both read unconditionally by
 * doDecode.
 */
using System;

public class GameMsg_S2C_SelectPartner : GameMsgBase
{
    public uint m_nRoleID = 0;
    public byte m_nTeam = 0;

    public GameMsg_S2C_SelectPartner() : base((UInt16)GameMsgCode.ResSelectPartner)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SelectPartner();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_nTeam = DataIn.GetByte();
        return true;
    }
}
