/*
 * Decodes a blessing broadcast: two names read as strings, then m_line as a signed int, in that
 * fixed order. Each read consumes the buffer, so the order must match the sender's layout.
 */
using System;

public class GameMsg_S2C_BlessingNotify : GameMsgBase
{
    public string m_FirstPeople = string.Empty;
    public string m_SecondPeople = string.Empty;
    public int m_line = 0;

    public GameMsg_S2C_BlessingNotify() : base((UInt16)GameMsgCode.BlessingNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BlessingNotify();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_FirstPeople = DataIn.GetPerfixString();
        m_SecondPeople = DataIn.GetPerfixString();
        m_line = DataIn.GetInt();
        return true;
    }
}
