/// <summary>
/// The boxes for leaving or losing the game, opened as tips boxes: a text with one button, or
/// with Yes and No.
/// </summary>
public static class GameExitControl
{
    public static void ShowYesBox(string content, TipsBoxControl.CallBKNoData yesCallBK)
    {
        TipsBoxControl.ShowOKTipsBox(content, yesCallBK);
    }

    public static void ShowYesNoBox(string content, TipsBoxControl.CallBKNoData yesCallBK, TipsBoxControl.CallBKNoData noCallBK)
    {
        TipsBoxControl.ShowYesNoTipsBox(content, yesCallBK, noCallBK);
    }
}
