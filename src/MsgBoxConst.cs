/// <summary>
/// Titles of the message box entries that announce a function rather than a sender.
/// </summary>
public class MsgBoxConst
{
    public static string Function_MailVipReissue
    {
        get { return SystemTips.GetTipsContent("MsgBox_MailVipReissue"); }
    }
}
