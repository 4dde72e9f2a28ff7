/*
 * These tests run the special mall window against a ServerStandIn scripted by Rules, where each
 * line names a code to react "on" and a code to "send" with typed fields. The constructor
 * connects, enters the world, opens the window and waits until the entrance shows the auction
 * state, so every test starts at a loaded entrance. The helpers find controls by path under the
 * window's root, click them through UICamera.Notify followed by one frame, and poll with Until.
 * Dispose clears the static mall and message-box data and restores the two recharge flags saved at
 * construction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The special mall against the server stand-in. The role has 100 M-coins, 100 bound M-coins and
// 100 gold; group buying and the limited edition are on sale, the auction comes soon.
public class MallSpecialTests : IDisposable
{
    /// <summary>
    /// Find prefixes this root to every path except those starting with "TipsBox".
    /// </summary>
    private const string Wnd = "UIRoot/UI_MallSpecial/";

    // Group buying: 101 for 30 M-coins, 3 of 103 for 150 gold, 104 for 500 M-coins. The limited
    // edition: 102 for 20 bound M-coins. The auction: 104 at 100 gold; a bid is the highest, and
    // then another player bids more.
    private const string Rules =
        "on 20075 send 4891 u8:2 u32:7200 str:Summer u8:2 u32:3600 u8:1 u32:86400 str:\"Highest bid wins.\"\n" +
        "on 20068 send 4893 u8:2 u32:7200 bool:false str:\"\" u16:0 u16:3 u16:3 u16:1 u16:101 u16:1 i32:-1 u32:30 u8:1" +
        " u16:2 u16:103 u16:3 i32:0 u32:150 u8:2 u16:3 u16:104 u16:1 i32:-1 u32:500 u8:1\n" +
        "on 20067 send 20349 u8:0 u16:101 u16:1 i32:-1\non 20067 send 1311 u32:70\n" +
        "on 20072 send 4897 u8:2 u32:3600 bool:false str:\"\" u16:0 u16:1 u16:1 u16:1 u16:102 u16:1 i32:-1 u32:20 u8:3\n" +
        "on 20071 send 20350 u8:0 u16:102 u16:1 i32:-1\n" +
        "on 20061 send 4901 u8:1 u32:86400 bool:false str:\"\" u16:0 u16:1 u16:1 u16:1 u16:104 u16:1 i32:-1 u32:100 u8:2\n" +
        "on 20060 send 20333 u8:0 u16:104 u16:1 i32:-1\non 20060 send 4904 u16:104 u16:1 i32:-1\n";

    private readonly ServerStandIn m_Server;
    /// <summary>
    /// Field initializers run before the constructor body, so these hold the flags as they were
    /// before the test. MoneyRefreshesAndChargeOpensTheFirstRecharge changes the flags, and Dispose
    /// puts these values back.
    /// </summary>
    private readonly bool m_RechargeOpen = StaticData.SysMgr.m_RechargeOpen;
    private readonly bool m_FirstRechargeOpen = StaticData.SysMgr.m_FirstRechargeOpen;

    public MallSpecialTests()
    {
        Game.Start();
        m_Server = new ServerStandIn(Rules);
        m_Server.Connect(new GameMsg_C2S_Login());
        Game.EnterWorld(1, "Dancer");
        UIMgr.ShowUISync(UIFlag.UI_MallSpecial);
        // Waiting for the auction state means the entrance reply has arrived and been drawn.
        Until(() => Label("m_Entrance/m_AuctionState") == "Coming soon");
    }

    public void Dispose()
    {
        m_Server.Dispose();
        Game.Stop();
        // The mall and message-box data are static, so clearing them keeps one test's results out
        // of the next.
        MallSpecialData.ClearMallSpecialData();
        MsgBoxData.m_MsgList.Clear();
        StaticData.SysMgr.m_RechargeOpen = m_RechargeOpen;
        StaticData.SysMgr.m_FirstRechargeOpen = m_FirstRechargeOpen;
    }

    /// <summary>
    /// Steps one frame before each check of done.
    /// </summary>
    private static void Until(Func<bool> done)
    {
        ServerStandIn.Until(() => { Scene.Frames(1); return done(); });
    }

    private static Transform Find(string path)
    {
        // GameObject.Find returns only active objects, so a hidden control counts as absent.
        GameObject go = GameObject.Find(path.StartsWith("TipsBox") ? path : Wnd + path);
        return go == null ? null : go.transform;
    }

    private static string Label(string path)
    {
        Transform t = Find(path);
        // Null when the control is absent; a found control without a UILabel would throw.
        return t == null ? null : t.GetComponent<UILabel>().text;
    }

    private static bool Shown(string path)
    {
        return Find(path) != null;
    }

    private static void Click(string path)
    {
        // Clicking an absent control throws, which fails the test.
        UICamera.Notify(Find(path).gameObject, "OnClick", null);
        Scene.Frames(1);
    }

    private static void Type(string path, string text)
    {
        // Sets the input text directly; no frame passes.
        Find(path).GetComponent<UIInput>().text = text;
    }

    // The text of the tips box, closed with the button given.
    private static string TakeBox(string button)
    {
        // Waits for the box, reads its text, then closes it; Click advances one frame.
        Until(() => Shown("TipsBoxControl"));
        string text = Label("TipsBoxControl/m_LabelContent");
        Click("TipsBoxControl/" + button);
        return text;
    }

    // The n-th item's part (the clones share one name).
    private static Transform Item(string list, int n, string part)
    {
        // Counts only active children named m_ItemPrefab(Clone), so inactive clones are skipped. n
        // is 1-based: for n = 2 the first match takes n to 1 and the second match returns. With n
        // ≤ 0, nothing matches and the result is null.
        Transform t = Find(list);
        for (int i = 0; t != null && i < t.childCount; i++)
        {
            Transform item = t.GetChild(i);
            if (item.gameObject.activeSelf && item.name == "m_ItemPrefab(Clone)" && --n == 0)
                return item.Find(part);
        }
        return null;
    }

    private static string ItemLabel(string list, int n, string part)
    {
        Transform t = Item(list, n, part);
        return t == null ? null : t.GetComponent<UILabel>().text;
    }

    private static void ClickItem(string list, int n)
    {
        UICamera.Notify(Item(list, n, "OnClickBuyBtn").gameObject, "OnClick", null);
        Scene.Frames(1);
    }

    /// <summary>
    /// Injects a list page: 2, 7200, the search flag and keyword, page 0, the item count twice,
    /// then one record per item (index i, item 101, count 1, -1, price 30, 1).
    /// </summary>
    private static void ListReply<T>(GameMsgCode code, bool search, string keyword, int items) where T : GameMsgBase
    {
        Game.Receive<T>(code, w =>
        {
            w.AddByte(2);
            w.AddUInt(7200);
            w.AddBool(search);
            w.AddPerfixString(keyword);
            w.AddUShort(0);
            w.AddUShort((ushort)items);
            w.AddUShort((ushort)items);
            for (int i = 1; i <= items; i++)
            {
                w.AddUShort((ushort)i);
                w.AddUShort(101);
                w.AddUShort(1);
                w.AddInt(-1);
                w.AddUInt(30);
                w.AddByte(1);
            }
        });
        // Two frames let the window redraw the new page.
        Scene.Frames(2);
    }

    private const string GbList = "m_GroupBuying/m_GroupBuyingList/m_UnitPrefab(Clone)/m_ItemList";

    private void OpenGroupBuying()
    {
        Click("m_Entrance/OnClickGroupBuying");
        // The third item, priced 500, is the last in the scripted list, so its label shows the
        // list is complete.
        Until(() => ItemLabel(GbList, 3, "m_Price") == "500");
    }

    [Fact]
    public void TheEntranceShowsTheStatesAndBackLeavesTheBuilding()
    {
        // The opening sent exactly one entrance request.
        Assert.Single(m_Server.Received(20075, 1));
        Assert.Equal("On sale", Label("m_Entrance/m_GroupBuyingState"));
        Assert.Equal("On sale", Label("m_Entrance/m_LimitedEditionState"));
        Assert.Equal("Highest bid wins.", Label("m_RuleContent"));
        Assert.False(Shown("m_GroupBuying") || Shown("m_Auction"));
        Assert.Null(GameObject.Find("MsgWaitControl"));

        Click("m_Entrance/OnClickBackBtn");
        Until(() => !UIMgr.IsUIShowing(UIFlag.UI_MallSpecial));
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_World));
        // Leaving the window clears the mall data back to its empty values.
        Assert.Equal(0, MallSpecialData.m_GroupBuyingState);
        Assert.Equal(string.Empty, MallSpecialData.m_AuctionRule);
    }

    [Fact]
    public void GroupBuyingListsAnItemAndBuysIt()
    {
        OpenGroupBuying();
        Assert.Equal("Summer", Label("m_GroupBuying/m_Title"));
        Assert.Equal("1/1", Label("m_GroupBuying/m_Page"));
        Assert.StartsWith("Ends in 2h", Label("m_GroupBuying/m_CountDown"));
        Assert.Equal("M-coins", ItemLabel(GbList, 1, "m_PayType"));
        Assert.Equal("3", ItemLabel(GbList, 2, "m_Goods/m_LabelCount"));
        Assert.Equal("100", Label("m_GroupBuying/m_MCount"));

        ClickItem(GbList, 1);
        Assert.Equal("Buy 101*1 for 30 M-coins?", TakeBox("m_BtnYes"));
        // The buy request carries 1 and then item 101.
        NetReadBuffer buy = m_Server.Received(20067, 1)[0];
        Assert.Equal(1, buy.GetUShort());
        Assert.Equal(101, buy.GetUShort());
        Assert.Equal("You bought 101*1.", TakeBox("m_BtnOK"));
        // 70 is 100 M-coins minus the 30 paid, as sent by the scripted refresh.
        Until(() => Label("m_GroupBuying/m_MCount") == "70");
        // Buying triggers a second list request after the opening one.
        Assert.Equal(2, m_Server.Received(20068, 2).Count);
    }

    // Gold short is paid from bound M-coins once agreed; M-coins short can only be recharged, here
    // declined.
    [Fact]
    public void GroupBuyingShortOfMoneyAsksToPayOtherwiseOrToRecharge()
    {
        OpenGroupBuying();
        ClickItem(GbList, 2);
        // The first box confirms the purchase. The second covers the shortfall: 150 gold is needed
        // and 100 is held, so 50 is paid in bound M-coins.
        Click("TipsBoxControl/m_BtnYes");
        Assert.Equal("Not enough gold: you will pay 50 bound M-coins 100 gold . Go on?", TakeBox("m_BtnYes"));
        Assert.Equal(2, m_Server.Received(20067, 1)[0].GetUShort());
        // Closes the purchase result box.
        TakeBox("m_BtnOK");

        // Item 3 costs 500 M-coins against 100 held, so only recharging is offered, and the test
        // declines it.
        ClickItem(GbList, 3);
        Click("TipsBoxControl/m_BtnYes");
        Assert.Equal("You do not have enough money. Recharge now?", TakeBox("m_BtnNo"));
        Assert.Null(GameObject.Find("TipsBoxControl"));
        // Only item 2's purchase was sent; declining sent nothing for item 3.
        Assert.Single(m_Server.Received(20067));
    }

    // The n-th group-buying list request, which the click sends, once the stand-in's page for it
    // (every list request gets it) has come in, as MainLogic's countdown shows.
    private NetReadBuffer Request(string click, int n)
    {
        // Resetting the countdown to 0 and waiting for it to rise shows that the reply to this
        // click has arrived. n is 1-based.
        MallSpecialData.m_GroupBuyingCD = 0;
        Click(click);
        Until(() => MallSpecialData.m_GroupBuyingCD > 0);
        return m_Server.Received(20068, n)[n - 1];
    }

    /// <summary>
    /// Reads the search flag and keyword first to reach the page; reads advance, so use a buffer
    /// that has not been read yet.
    /// </summary>
    private static int Page(NetReadBuffer request)
    {
        request.GetBool();
        request.GetPerfixString();
        return request.GetUShort();
    }

    // An empty search goes out as it is; a search that finds nothing keeps the page shown. One
    // that finds some hides the search button for the cancel button.
    [Fact]
    public void GroupBuyingSearchesAndCancelsTheSearch()
    {
        OpenGroupBuying();
        Click("m_GroupBuying/m_SearchBtn");
        // This is request 2 because opening group buying sent request 1.
        NetReadBuffer search = Request("m_GroupBuying/m_Search/OnClickSearchBtn", 2);
        Assert.True(search.GetBool());
        Assert.Equal("", search.GetPerfixString());
        // Zero items brings up the no-match box while the earlier page, ending in 500, stays
        // shown.
        ListReply<GameMsg_S2C_RequestGroupBuyingListRes>(GameMsgCode.ResGroupBuyingList, true, "", 0);
        Assert.Equal("Nothing matches your search.", TakeBox("m_BtnOK"));
        Assert.Equal("500", ItemLabel(GbList, 3, "m_Price"));

        Click("m_GroupBuying/m_SearchBtn");
        Type("m_GroupBuying/m_Search/m_Input", "Coat");
        search = Request("m_GroupBuying/m_Search/OnClickSearchBtn", 3);
        Assert.True(search.GetBool());
        Assert.Equal("Coat", search.GetPerfixString());
        ListReply<GameMsg_S2C_RequestGroupBuyingListRes>(GameMsgCode.ResGroupBuyingList, true, "Coat", 1);
        Assert.False(Shown("m_GroupBuying/m_Search") || Shown("m_GroupBuying/m_SearchBtn"));
        Assert.True(Shown("m_GroupBuying/m_CancelSearchBtn"));
        // The reply held a single item, so there is no second item.
        Assert.Null(ItemLabel(GbList, 2, "m_Price"));

        Click("m_GroupBuying/m_CancelSearchBtn");
        // Cancelling sends a fourth request with the search flag false.
        Assert.False(m_Server.Received(20068, 4)[3].GetBool());
    }

    // The limited edition and the auction share the search's buttons (MallSpecialUI_Section); a
    // search that finds some hides the search button for the cancel button.
    [Fact]
    public void ASectionsSearchButtonGivesWayToTheCancelButton()
    {
        Click("m_Entrance/OnClickLimitedEdition");
        Until(() => ItemLabel("m_LimitedEdition/m_ItemList", 1, "m_Price") == "20");
        Click("m_LimitedEdition/m_SearchBtn");
        Assert.True(Shown("m_LimitedEdition/m_Search"));
        ListReply<GameMsg_S2C_RequestLimitedEditionListRes>(GameMsgCode.ResLimitedEditionList, true, "Coat", 1);
        Assert.False(Shown("m_LimitedEdition/m_Search") || Shown("m_LimitedEdition/m_SearchBtn"));
        Click("m_LimitedEdition/m_CancelSearchBtn");
        // The cancel sends a second limited-edition request, this one without the search flag.
        Assert.False(m_Server.Received(20072, 2)[1].GetBool());
        Until(() => Shown("m_LimitedEdition/m_SearchBtn") && !Shown("m_LimitedEdition/m_CancelSearchBtn"));
    }

    [Fact]
    public void GroupBuyingGoesToATypedPageTurnsPagesAndRefreshes()
    {
        OpenGroupBuying();
        Type("m_GroupBuying/m_InputPage", "2");
        // Typed page 2 goes out as 1, so requests count pages from zero.
        Assert.Equal(1, Page(Request("m_GroupBuying/OnClickGoToBtn", 2)));
        // The page input is cleared after going to the page.
        Assert.Equal("", Find("m_GroupBuying/m_InputPage").GetComponent<UIInput>().text);
        // The stand-in answered with page 0 each time.
        Assert.Equal(1, Page(Request("m_GroupBuying/m_GroupBuyingList/OnClickNextBtn", 3)));
        Assert.Equal(0, Page(Request("m_GroupBuying/OnClickRefreshBtn", 4)));
        Until(() => ItemLabel(GbList, 3, "m_Price") == "500");
    }

    [Fact]
    public void LimitedEditionListsAnItemAndBuysIt()
    {
        Click("m_Entrance/OnClickLimitedEdition");
        string list = "m_LimitedEdition/m_ItemList";
        Until(() => ItemLabel(list, 1, "m_PayType") == "bound M-coins");
        // Opening a section hides the entrance.
        Assert.False(Shown("m_Entrance"));
        Assert.Equal("20", ItemLabel(list, 1, "m_Price"));

        ClickItem(list, 1);
        Assert.Equal("Buy 102*1 for 20 bound M-coins?", TakeBox("m_BtnYes"));
        NetReadBuffer buy = m_Server.Received(20071, 1)[0];
        Assert.Equal(1, buy.GetUShort());
        Assert.Equal(102, buy.GetUShort());
        Assert.Equal("You bought 102*1.", TakeBox("m_BtnOK"));
        // Buying triggers a second limited-edition list request.
        Assert.Equal(2, m_Server.Received(20072, 2).Count);

        Game.Receive<GameMsg_S2C_RequestLimitedEditionBuyItemRes>(GameMsgCode.ResLimitedEditionBuyItem, w =>
        {
            // Result 3 for item 102 gives the sold-out box.
            w.AddByte(3);
            w.AddUShort(102);
            w.AddUShort(1);
            w.AddInt(-1);
        });
        Assert.Equal("102*1 is sold out.", TakeBox("m_BtnOK"));
    }

    // Without a typed price nothing is bid.
    [Fact]
    public void AuctionBidsTheTypedPriceAndReloadsWhenOutbid()
    {
        Click("m_Entrance/OnClickAuction");
        string list = "m_Auction/m_ItemList";
        Until(() => ItemLabel(list, 1, "m_Price") == "100");
        ClickItem(list, 1);
        // No price was typed, so only a box appears and no bid request is sent.
        Assert.Equal("Type your bid first.", TakeBox("m_BtnOK"));

        Type("m_Auction/m_BidInput", "150");
        ClickItem(list, 1);
        Assert.Equal("Bid 150 gold for 104*1?", TakeBox("m_BtnYes"));
        NetReadBuffer bid = m_Server.Received(20060, 1)[0];
        Assert.Equal(1, bid.GetUShort());
        Assert.Equal(104, bid.GetUShort());
        // The bid price goes out as a uint after the index and item.
        Assert.Equal(150u, bid.GetUInt());
        Assert.Equal("Your bid on 104*1 is the highest now.", TakeBox("m_BtnOK"));
        // The bid's result and the outbid notice each reload the page.
        Assert.Equal(3, m_Server.Received(20061, 3).Count);
        Assert.Equal("Someone bid more than you on 104*1.", MsgBoxData.m_MsgList[MsgBoxData.m_MsgList.Count - 1].m_TipInfo.tips);
    }

    [Fact]
    public void MoneyRefreshesAndChargeOpensTheFirstRecharge()
    {
        OpenGroupBuying();
        // Money refreshes while the window is open update the gold label at once.
        Game.Receive<GameMsg_S2C_RefreshMoney>(GameMsgCode.RefreshMoney, w => w.AddUInt(500));
        Assert.Equal("500", Label("m_GroupBuying/m_GoldCount"));

        StaticData.SysMgr.m_RechargeOpen = false;
        // With recharging closed, the charge button shows only a box.
        Click("OnClickChargeBtn");
        Assert.Equal("Recharging is not open yet.", TakeBox("m_BtnOK"));
        StaticData.SysMgr.m_RechargeOpen = true;
        StaticData.SysMgr.m_FirstRechargeOpen = true;
        Click("OnClickChargeBtn");
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_FirstRecharge));
    }
}
