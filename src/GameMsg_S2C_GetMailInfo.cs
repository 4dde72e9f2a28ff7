/*
 * Decodes a single mail: doDecode lets aMailInfo read itself from the buffer and then returns
 * true.
 */
using System;

public class GameMsg_S2C_GetMailInfo : GameMsgBase
{
    public MailInfo aMailInfo = new MailInfo();

    public GameMsg_S2C_GetMailInfo() : base((UInt16)GameMsgCode.S2CGetMailInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMailInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        aMailInfo.doDecode(DataIn);
        return true;
    }
}
