/*
 * Decodes extra activity info as one unsigned int stored in m_nXmasActivityTime. The message is
 * registered under GetActivityInfoSuc.
 */
using System;

public class GameMsg_S2C_GetExtraActivityInfoSuc : GameMsgBase
{
    public uint m_nXmasActivityTime = 0;

    public GameMsg_S2C_GetExtraActivityInfoSuc() : base((UInt16)GameMsgCode.GetActivityInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetExtraActivityInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nXmasActivityTime = DataIn.GetUInt();
        return true;
    }
}
