/*
 * Passes the payload to the RoleRoomTeamInfo preallocated in m_RoleTeamInfo, which reads its own
 * fields from DataIn; the wrapper always reports success.
 */
using System;

public class GameMsg_S2C_UpdateRoleRoomTeamInfo : GameMsgBase
{
    public RoleRoomTeamInfo m_RoleTeamInfo = new RoleRoomTeamInfo();

    public GameMsg_S2C_UpdateRoleRoomTeamInfo() : base((UInt16)GameMsgCode.UpdateRoleRoomTeamInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateRoleRoomTeamInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoleTeamInfo.doDecode(DataIn);
        return true;
    }
}
