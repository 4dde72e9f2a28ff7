using System;

public class GameMsg_C2S_MallSend : GameMsgBase
{
    /// <summary>
    /// The friend the goods go to, as a present the player pays for.
    /// </summary>
    public uint m_nFriendID = 0;
    public string m_strWords = string.Empty;
    public GoodsBill m_Bill = new GoodsBill();

    public GameMsg_C2S_MallSend() : base((UInt16)GameMsgCode.MallSendC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallSend();
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_nFriendID);
        DataOut.AddPerfixString(m_strWords);
        m_Bill.doEncode(DataOut);
        return true;
    }
}
