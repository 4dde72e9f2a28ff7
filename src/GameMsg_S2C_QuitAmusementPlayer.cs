/*
 * Decodes the single uint role ID sent when a player leaves an amusement room. CreateMsg supplies
 * the empty instance that doDecode fills.
 */
using System;

public class GameMsg_S2C_QuitAmusementPlayer : GameMsgBase
{
    public uint m_nRoleID = 0;

    public GameMsg_S2C_QuitAmusementPlayer() : base((UInt16)GameMsgCode.ResQuitAmusementPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitAmusementPlayer();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        return true;
    }
}
