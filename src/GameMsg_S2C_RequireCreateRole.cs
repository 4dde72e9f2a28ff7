/*
 * Decodes the server's prompt to create a role; its only payload is the m_LoadingAD string, read
 * with GetPerfixString.
 */
using System;

public class GameMsg_S2C_RequireCreateRole : GameMsgBase
{
    public string m_LoadingAD = string.Empty;

    public GameMsg_S2C_RequireCreateRole() : base((UInt16)GameMsgCode.RequireCreateRole)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequireCreateRole();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_LoadingAD = DataIn.GetPerfixString();
        return true;
    }
}
