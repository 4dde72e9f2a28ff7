/*
 * Passes the whole payload to the VIPInfo preallocated in m_VIPInfo, which decodes itself;
 * doDecode always returns true.
 */
using System;

public class GameMsg_S2C_UpdateVIPInfo : GameMsgBase
{
    public VIPInfo m_VIPInfo = new VIPInfo();

    public GameMsg_S2C_UpdateVIPInfo() : base((UInt16)GameMsgCode.UpdateVIPInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateVIPInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_VIPInfo.doDecode(DataIn);
        return true;
    }
}
