/*
 * Delivers one new dance group record. doDecode passes the buffer to the DanceGroupRecordInfo
 * instance, which reads the record's own fields.
 */
using System;

public class GameMsg_S2C_DanceGroupAddRecrodsNotify : GameMsgBase
{
    public DanceGroupRecordInfo m_Record = new DanceGroupRecordInfo();

    public GameMsg_S2C_DanceGroupAddRecrodsNotify() : base((UInt16)GameMsgCode.DanceGroupAddRecrodsNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupAddRecrodsNotify();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_Record.doDecode(DataIn);
        return true;
    }
}
