/*
 * Asks a friend to buy goods: doEncode writes m_nFriendID and the m_strWords message as a prefixed
 * string. It then passes the same buffer to m_Bill.doEncode, so the bill's bytes follow the
 * message.
 */
using System;

public class GameMsg_C2S_MallAskFor : GameMsgBase
{
    /// <summary>
    /// The friend asked to buy the goods for the player.
    /// </summary>
    public uint m_nFriendID = 0;
    public string m_strWords = string.Empty;
    public GoodsBill m_Bill = new GoodsBill();

    public GameMsg_C2S_MallAskFor() : base((UInt16)GameMsgCode.MallAskForC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallAskFor();
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_nFriendID);
        DataOut.AddPerfixString(m_strWords);
        m_Bill.doEncode(DataOut);
        return true;
    }
}
