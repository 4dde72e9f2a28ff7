/*
 * Carries one click-place byte, which doDecode reads as its only payload. The message is built
 * with the QueryDanceGroupInfoRes_C2S code.
 */
using System;

public class GameMsg_S2C_DanceGroupInfo : GameMsgBase
{
    public byte m_ClickPlace = 0;

    public GameMsg_S2C_DanceGroupInfo() : base((UInt16)GameMsgCode.QueryDanceGroupInfoRes_C2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ClickPlace = DataIn.GetByte();
        return true;
    }
}
