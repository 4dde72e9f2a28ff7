/*
 * Confirms entry into the constellation lobby and carries m_nLeftOpenTime, one uint that doDecode
 * reads as the whole payload.
 */
using System;

public class GameMsg_S2C_EnterConstellationLobbySuc : GameMsgBase
{
    public uint m_nLeftOpenTime = 0;

    public GameMsg_S2C_EnterConstellationLobbySuc() : base((UInt16)GameMsgCode.ResEnterConstellationLobbySuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterConstellationLobbySuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nLeftOpenTime = DataIn.GetUInt();
        return true;
    }
}
