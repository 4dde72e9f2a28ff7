/*
 * Decodes a blessing received from a friend as one unsigned 32-bit value.
 */
using System;

public class GameMsg_S2C_GetBlessFromFriend : GameMsgBase
{
    public uint m_nBlessValue = 0;

    public GameMsg_S2C_GetBlessFromFriend() : base((UInt16)GameMsgCode.GetBlessFromFriend)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBlessFromFriend();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The value is stored as read, and it stays zero until a message is decoded.
        m_nBlessValue = DataIn.GetUInt();
        return true;
    }
}
