/*
 * Decodes a mailbox: one leading MailInfo, then a count-prefixed series of MailInfo records stored
 * in aMailMap by mail id.
 */
using System;

public class GameMsg_S2C_GetMailBox : GameMsgBase
{
    public MailInfo aFirstMail = new MailInfo();
    public XQHashtable aMailMap = new XQHashtable();

    public GameMsg_S2C_GetMailBox() : base((UInt16)GameMsgCode.S2CGetMailBox)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMailBox();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The first mail is read before the count and is kept apart; this method never puts it
        // into aMailMap.
        aFirstMail.doDecode(DataIn);
        aMailMap.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            MailInfo mail = new MailInfo();
            mail.doDecode(DataIn);
            // Each entry's key is its own m_nMailID, which MailInfo's decode has just read.
            aMailMap[mail.m_nMailID] = mail;
        }
        return true;
    }
}
