using System.Collections;

/// <summary>
/// The mails of the mail box by ID, and the count of unread mails the server reports.
/// </summary>
public class MailData
{
    public static XQHashtable m_MailMap = new XQHashtable();
    public static int m_nNewMailCount = 0;

    /// <summary>
    /// The mail box as the server sends it. The first mail comes with its content and takes the
    /// place of its entry in the map; an ID of 0 means the box is empty.
    /// </summary>
    public static void Init(MailInfo firstMail, XQHashtable mailMap)
    {
        m_MailMap.Clear();
        foreach (DictionaryEntry entry in mailMap)
        {
            m_MailMap[entry.Key] = entry.Value;
        }
        if (firstMail != null && firstMail.m_nMailID > 0)
        {
            m_MailMap[firstMail.m_nMailID] = firstMail;
        }
    }

    public static void AddMail(uint mailId, MailInfo mail)
    {
        m_MailMap[mailId] = mail;
    }

    public static void UpdateNewMailCount(int count)
    {
        m_nNewMailCount = count;
    }

    public static bool HasUnReadMail()
    {
        return m_nNewMailCount > 0;
    }
}
