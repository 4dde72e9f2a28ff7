/*
 * Checks the shared window and message plumbing the screens rely on: UIMgr's show, hide, async
 * show and destroy cycle on one window, the yes/no tip box running only the clicked button's
 * callback, the wait overlay that only an awaited message ends, Messenger's add, broadcast and
 * remove, and SystemTips falling back to the key.
 */
using System.Collections;
using System.Collections.Generic;
using NetMsg;
using UnityEngine;
using Xunit;

public class WindowFrameworkTests
{
    // A flag whose window class is not in the build opens a blank window that UIMgr still tracks.
    [Fact]
    public void UIMgrShowsHidesAndDestroysAWindow()
    {
        UIMgr.ShowUISync(UIFlag.UI_Desire, "data");
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_Desire));
        GameObject go = GameObject.Find("UIRoot/UI_Desire");
        UIWnd wnd = go.GetComponent<UIWnd>();
        Assert.Equal(UIFlag.UI_Desire, wnd.UIID);
        // Counts hide handler calls: one for HideUI, and one more when DestoryAllUI hides the
        // window shown again.
        int hidden = 0;
        wnd.AddHideWndHanlder(() => hidden++);

        UIMgr.HideUI(UIFlag.UI_Desire);
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Desire));
        Assert.False(go.activeSelf);
        Assert.Equal(1, hidden);

        // Running the enumerator to its end shows the window again, reusing the same UIWnd.
        IEnumerator show = UIMgr.ShowUIAsync(UIFlag.UI_Desire, null);
        while (show.MoveNext())
        {
        }
        Assert.Same(wnd, GameObject.Find("UIRoot/UI_Desire").GetComponent<UIWnd>());

        UIMgr.DestoryAllUI();
        Assert.Equal(2, hidden);
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Desire));
        Scene.Frames(1);
        // Destroy takes effect at the end of the frame, so wnd compares equal to null only after a
        // frame.
        Assert.True(wnd == null);
    }

    [Fact]
    public void YesNoBoxRunsTheCallbackOfTheButtonClicked()
    {
        List<string> calls = new List<string>();
        TipsBoxControl.ShowYesNoTipsBox("Sure?", () => calls.Add("yes"), () => calls.Add("no"));
        GameObject box = GameObject.Find("TipsBoxControl");
        Assert.Equal("Sure?", box.transform.Find("m_LabelContent").GetComponent<UILabel>().text);
        // A yes/no box hides the OK button; No runs only the no callback, and the box is gone a
        // frame later.
        Assert.False(box.transform.Find("m_BtnOK").gameObject.activeSelf);
        UICamera.Notify(box.transform.Find("m_BtnNo").gameObject, "OnClick", null);
        Assert.Equal(new[] { "no" }, calls);
        Scene.Frames(1);
        Assert.Null(GameObject.Find("TipsBoxControl"));

        // This overload hands the given 7 to the yes callback.
        TipsBoxControl.ShowYesNoTipsBox("Again?", "Go", d => calls.Add("yes " + d), 7);
        UICamera.Notify(GameObject.Find("TipsBoxControl/m_BtnYes"), "OnClick", null);
        Assert.Equal(new[] { "no", "yes 7" }, calls);
        Scene.Frames(1);
    }

    [Fact]
    public void WaitingStopsOnlyForAnAwaitedMessage()
    {
        MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_CheckInSuc, GameMsgType.MSG_S2C_CheckInFail);
        GameObject waiting = GameObject.Find("MsgWaitControl");
        Assert.NotNull(waiting);

        // A message that is not awaited leaves the overlay up; an awaited one hides it.
        NetMsgMap.DispatchNetMsg(new GameMsg_S2C_RefreshPt());
        Assert.True(waiting.activeSelf);
        NetMsgMap.DispatchNetMsg(new GameMsg_S2C_CheckInFail());
        Assert.False(waiting.activeSelf);
    }

    [Fact]
    public void MessengerReachesEachListenerOnceAndNoneAfterRemoval()
    {
        List<int> got = new List<int>();
        Callback<int> first = n => got.Add(n);
        Callback<int> second = n => got.Add(n * 10);
        Messenger<int>.AddListener("Test_Event", first);
        Messenger<int>.AddListener("Test_Event", second);

        Messenger<int>.Broadcast("Test_Event", 2);
        // After both removals the broadcast of 3 reaches no one, so only the first broadcast's 2
        // and 20 are recorded.
        Messenger<int>.RemoveListener("Test_Event", first);
        Messenger<int>.RemoveListener("Test_Event", second);
        Messenger<int>.Broadcast("Test_Event", 3);
        Assert.Equal(new[] { 2, 20 }, got);
    }

    // Callers pass server error strings through too: an unknown key comes back as it is.
    [Fact]
    public void TipsAnswerAKnownKeyWithItsTextAndAnUnknownOneWithItself()
    {
        Assert.Equal("Accept quest", SystemTips.GetTipsContent("Quest_AcceptQuest"));
        Assert.Equal("No such key", SystemTips.GetTipsContent("No such key"));
    }
}
