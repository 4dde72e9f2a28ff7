/*
 * Wraps a DivorceActionInfo. doDecode passes the whole read to that object's own doDecode and
 * returns true whatever that call returns.
 */
using System;

public class GameMsg_S2C_ReciveDivorceAction : GameMsgBase
{
    public DivorceActionInfo m_ActInfo = new DivorceActionInfo();

    public GameMsg_S2C_ReciveDivorceAction() : base((UInt16)GameMsgCode.ResReciveDivorceAction)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ReciveDivorceAction();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ActInfo.doDecode(DataIn);
        return true;
    }
}
