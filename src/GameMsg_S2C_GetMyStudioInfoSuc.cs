/*
 * Success reply for studio info; doDecode reads a single byte into m_StudioThemeID and returns
 * true.
 */
using System;

public class GameMsg_S2C_GetMyStudioInfoSuc : GameMsgBase
{
    public byte m_StudioThemeID = 0;

    public GameMsg_S2C_GetMyStudioInfoSuc() : base((UInt16)GameMsgCode.GetMyStudioInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMyStudioInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_StudioThemeID = DataIn.GetByte();
        return true;
    }
}
