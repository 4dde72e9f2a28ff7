/*
 * Decodes the new team type as one byte into m_TeamType; doDecode reads nothing else from DataIn
 * and always reports success.
 */
using System;

public class GameMsg_S2C_SwitchRoomTeamModeSuc : GameMsgBase
{
    public byte m_TeamType = 0;

    public GameMsg_S2C_SwitchRoomTeamModeSuc() : base((UInt16)GameMsgCode.SwitchRoomTeamModeSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SwitchRoomTeamModeSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_TeamType = DataIn.GetByte();
        return true;
    }
}
