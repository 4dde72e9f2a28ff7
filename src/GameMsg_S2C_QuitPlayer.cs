/*
 * Decodes a single-player quit update: five bytes, for the role's room type and position and the
 * host's room type, position and state, followed by the room password read through
 * GetPerfixString. The layout matches GameMsg_S2C_QuitMany except that one position byte replaces
 * the counted list.
 */
using System;

public class GameMsg_S2C_QuitPlayer : GameMsgBase
{
    public byte m_nRoleRoomType = 0;
    public byte m_nRoleRoomPos = 0;
    public byte m_nHostRoomType = 0;
    public byte m_nHostRoomPos = 0;
    public byte m_nHostRoomState = 0;
    public string m_strRoomPwd = string.Empty;

    public GameMsg_S2C_QuitPlayer() : base((UInt16)GameMsgCode.S2CQuitPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitPlayer();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleRoomType = DataIn.GetByte();
        m_nRoleRoomPos = DataIn.GetByte();
        m_nHostRoomType = DataIn.GetByte();
        m_nHostRoomPos = DataIn.GetByte();
        m_nHostRoomState = DataIn.GetByte();
        m_strRoomPwd = DataIn.GetPerfixString();
        return true;
    }
}
