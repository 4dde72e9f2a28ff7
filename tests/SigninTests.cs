/*
 * Runs the sign-in window against ServerStandIn. Open starts the game, logs in, shows the window
 * and waits until the month reply has laid out three days. The helpers find a day's parts in the
 * grid, read labels and click through UICamera, stepping a frame so that the window reacts before
 * the next check. Each test appends its own answer to the sign-in request to the shared Rules, and
 * Dispose stops the game after every test.
 */
using UnityEngine;
using Xunit;

// The sign-in window against the server stand-in: the calendar of 15 June 2024 holds day 1 signed
// (100 gold), day 2 today (2 Flowers) and day 3 not yet (5 Flowers, doubled from VIP 2).
public class SigninTests : System.IDisposable
{
    /// <summary>
    /// Codes 257 and 20032 are answered with the listed fields in order; the three day records
    /// follow the u16:3 count.
    /// </summary>
    const string Rules =
        "on 257 send 1397 u16:24 u16:1 u16:5 str:Flower str:\"\" str:\"\" str:\"\" u8:0 u8:0 u8:0 u8:0 bool:false u8:0\n" +
        "on 20032 send 6403 u32:1718452800 str:\"Sign in daily.\" u16:3" +
        " u32:1 u16:0 u16:0 i32:0 u32:100 u32:0 u32:0" +
        " u32:2 u16:5 u16:2 i32:-1 u32:0 u32:0 u32:0" +
        " u32:3 u16:5 u16:5 i32:-1 u32:0 u32:0 u32:2" +
        " u16:3 u8:1 u8:0 u8:3\n";

    public void Dispose()
    {
        Game.Stop();
    }

    static ServerStandIn Open(string rules)
    {
        Game.Start();
        // The test's rules follow the shared ones, so a test adds only the answer to its sign-in
        // request.
        ServerStandIn server = new ServerStandIn(Rules + rules);
        server.Connect(new GameMsg_C2S_Login());
        UIMgr.ShowUISync(UIFlag.UI_Signin);
        // Each poll steps a frame, then checks that the grid exists and holds all three days.
        ServerStandIn.Until(() => { Scene.Frames(1); return Grid() != null && Grid().GridItems.Count == 3; });
        return server;
    }

    static UISimpleGrid Grid()
    {
        GameObject go = GameObject.Find("UIRoot/UI_Signin/m_ItemList/m_ItemsGrid");
        return go == null ? null : go.GetComponent<UISimpleGrid>();
    }

    static Transform Day(int i, string part)
    {
        return Grid().GridItems[i].transform.Find(part);
    }

    static string Text(Transform t)
    {
        return t.GetComponentInChildren<UILabel>().text;
    }

    static void Click(Transform t)
    {
        // The click goes through UICamera.Notify as a real one would, and the frame lets its
        // effects show.
        UICamera.Notify(t.gameObject, "OnClick", null);
        Scene.Frames(1);
    }

    // The text of the tips box, which the OK click then closes.
    static string TakeBox()
    {
        // Clicking OK after reading closes the box, so a later TakeBox finds the next box.
        GameObject box = GameObject.Find("TipsBoxControl");
        string text = Text(box.transform.Find("m_LabelContent"));
        Click(box.transform.Find("m_BtnOK"));
        return text;
    }

    [Fact]
    public void OpeningAsksForTheMonthAndLaysOutItsDays()
    {
        using ServerStandIn server = Open("");
        // Opening sends the month request exactly once.
        ServerStandIn.Until(() => server.Received(20032).Count > 0);
        Assert.Single(server.Received(20032));
        Assert.Equal("6", Text(GameObject.Find("UIRoot/UI_Signin/m_lblMonth").transform));
        Assert.Equal(new[] { "Gold", "Flower", "Flower" }, new[] { Text(Day(0, "m_LabelName")), Text(Day(1, "m_LabelName")), Text(Day(2, "m_LabelName")) });
        Assert.Equal("100", Text(Day(0, "m_LabelCount")));
        Assert.True(Day(0, "m_Signed").gameObject.activeSelf);
        // A signed day shows its mark and hides its icon; only today shows the sign-in button.
        Assert.False(Day(0, "m_ItemIcon").gameObject.activeSelf);
        Assert.True(Day(1, "m_Signin").gameObject.activeSelf);
        Assert.False(Day(2, "m_Signin").gameObject.activeSelf);
        Assert.Equal("VIP 2: double", Text(Day(2, "m_VIPDouble")));
        Assert.False(Day(0, "m_VipMark").gameObject.activeSelf);
        // No wait overlay remains once the month has arrived.
        Assert.Null(GameObject.Find("MsgWaitControl"));
    }

    // A signed day then does nothing when clicked.
    [Fact]
    public void SigningTodayMarksItAndShowsTheReward()
    {
        using ServerStandIn server = Open("on 20020 send 6404 u32:2 u16:5 u16:2 i32:-1 u32:0 u32:0\n");
        // Signing today sends the day's number, 2, and the rule's reply shows its reward in a tips
        // box.
        Click(Day(1, "OnClickDay"));
        ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl") != null && server.Received(20020).Count > 0; });
        Assert.Equal(2u, server.Received(20020)[0].GetUInt());
        Assert.Equal("Signed in! You got Flower x2.", TakeBox());
        Assert.True(Day(1, "m_Signed").gameObject.activeSelf);
        Assert.False(Day(1, "m_Signin").gameObject.activeSelf);

        // Clicking a signed day, today's or an earlier one, sends nothing more.
        Click(Day(1, "OnClickDay"));
        Click(Day(0, "OnClickDay"));
        Assert.Single(server.Received(20020));
    }

    // A day not come yet shows its item's introduction and sends nothing.
    [Fact]
    public void AFailedSigningShowsItsTipAndLeavesTheDay()
    {
        using ServerStandIn server = Open("on 20020 send 20142 u8:1\n");
        // Day 3 is not due yet, so its click only shows a box and sends no request.
        Click(Day(2, "OnClickDay"));
        Assert.NotNull(TakeBox());
        Click(Day(1, "OnClickDay"));
        // The reply to the request is the failure code; its tip is shown and the day stays
        // signable.
        ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl") != null && server.Received(20020).Count > 0; });
        Assert.Equal("You have already signed in today.", TakeBox());
        Assert.Single(server.Received(20020));
        Assert.True(Day(1, "m_Signin").gameObject.activeSelf);
    }

    [Fact]
    public void HelpOpensAndClosesAndCloseGoesBackToTheWorld()
    {
        Game.Start();
        UIMgr.ShowUISync(UIFlag.UI_Signin);
        Scene.Frames(1);
        // With no server, the month reply is fed straight in with no days; the help text comes
        // from it.
        Game.Receive<GameMsg_S2C_GetCheckInInfoResult>(GameMsgCode.GetCheckInInfo, w =>
        {
            w.AddUInt(1718452800);
            w.AddPerfixString("Sign in daily.");
            w.AddUShort(0);
            w.AddUShort(0);
        });
        GameObject wnd = GameObject.Find("UIRoot/UI_Signin");
        Assert.False(wnd.transform.Find("m_HelpContent").gameObject.activeSelf);
        Click(wnd.transform.Find("OnClickCloseHelp"));
        Assert.False(wnd.transform.Find("m_HelpContent").gameObject.activeSelf);
        Click(wnd.transform.Find("OnHelpClick"));
        Assert.True(wnd.transform.Find("m_HelpContent").gameObject.activeSelf);
        Assert.Equal("Sign in daily.", Text(wnd.transform.Find("m_lblHelpText")));

        // Closing the window returns to the world.
        Click(wnd.transform.Find("OnClickCloseBtn"));
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_World));
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Signin));
    }
}
