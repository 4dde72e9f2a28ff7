using System;

/// <summary>
/// A message and its code. Server-to-client classes override doDecode, client-to-server classes
/// doEncode; the frame around the body is ServerConnect's.
/// </summary>
public class GameMsgBase : INetWorkMessage
{
    private UInt16 m_nMsgType;

    public GameMsgBase(UInt16 msgType)
    {
        m_nMsgType = msgType;
    }

    public UInt16 getMsgType()
    {
        return m_nMsgType;
    }

    public virtual bool doDecode(NetReadBuffer DataIn)
    {
        return true;
    }

    public virtual bool doEncode(NetWriteBuffer DataOut)
    {
        return true;
    }

    public bool decodeMessage(NetReadBuffer DataIn)
    {
        return doDecode(DataIn);
    }

    public bool encodeMessage(NetWriteBuffer DataOut)
    {
        return doEncode(DataOut);
    }
}
