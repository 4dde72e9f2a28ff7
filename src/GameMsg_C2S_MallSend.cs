using System;

public class GameMsg_C2S_MallSend : GameMsgBase
{
    public uint m_nReceiverID = 0;
    public ushort m_nItemType = 0;

    public GameMsg_C2S_MallSend() : base((UInt16)GameMsgCode.MallSendC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallSend();
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_nReceiverID);
        DataOut.AddUShort(m_nItemType);
        return true;
    }
}
