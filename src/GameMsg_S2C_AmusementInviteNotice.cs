/*
 * Decodes a server notice that a player invited this client to an amusement room. doDecode reads
 * the inviter's ID, the inviter's name and the room ID in that fixed wire order and always returns
 * true.
 */
using System;

public class GameMsg_S2C_AmusementInviteNotice : GameMsgBase
{
    public uint m_nInviterID = 0;
    public string m_strInviterName = string.Empty;
    public uint m_nRoomID = 0;

    public GameMsg_S2C_AmusementInviteNotice() : base((UInt16)GameMsgCode.ResAmusementInviteNotice)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AmusementInviteNotice();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nInviterID = DataIn.GetUInt();
        m_strInviterName = DataIn.GetPerfixString();
        m_nRoomID = DataIn.GetUInt();
        return true;
    }
}
