/*
 * Carries a single team-type byte that doDecode reads; CreateMsg returns an empty instance under
 * JoinRoomTeamSuc, which keeps 0 until decoded.
 */
using System;

public class GameMsg_S2C_JoinRoomTeamSuc : GameMsgBase
{
    public byte m_TeamType = 0;

    public GameMsg_S2C_JoinRoomTeamSuc() : base((UInt16)GameMsgCode.JoinRoomTeamSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_JoinRoomTeamSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_TeamType = DataIn.GetByte();
        return true;
    }
}
