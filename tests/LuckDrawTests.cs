using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The lucky draw against the server stand-in. The wheel holds a Star Hat (orange), 500 gold (blue)
// and 10 M-coins (plain); a draw takes one Draw Card (the role's bag holds 3, and 7 Lucky Coins)
// and the first is free; the exchange sells a Star Hat for 5 Lucky Coins and 300 gold for 2.
public class LuckDrawTests : IDisposable
{
    const string Rules =
        "on 20083 send 1386 i32:3 str:\"Spin the wheel!\" u16:1 u16:30 u32:1 u16:31 u16:31 u32:3725 u16:3" +
        " u8:0 u8:0 u8:4 u16:40 u16:1 i32:-1 u8:1 u8:1 u8:2 u8:2 u32:500 u8:2 u8:1 u8:0 u8:1 u32:10\n" +
        "on 20084 send 1393 u16:2 u8:0 u16:31 i32:5 u16:1 u16:40 u16:1 i32:-1 i32:0 u8:1 u16:31 i32:2 u16:0 i32:300\n";

    // A draw's reply: 500 gold.
    const string Gold = "on 20027 send 1388 u16:1 u8:1 u8:1 u8:2 u8:2 u32:500 u16:0\n";

    ServerStandIn m_Server;
    Transform m_Wnd;

    public void Dispose()
    {
        m_Server.Dispose();
        Game.Stop();
        LuckDrawData.m_AlreadySyncExchange = false;
        LuckDrawData.m_DrawRecordList.Clear();
    }

    void Open(string rules)
    {
        Game.Start();
        m_Server = new ServerStandIn(Rules + rules);
        m_Server.Connect(new GameMsg_C2S_Login());
        Game.EnterWorld(10001, "Dancer", (31, 7), (30, 3));
        Game.ReceiveItems((5, "Flower", 0, 0, 0), (30, "Draw Card", 0, 0, 0), (31, "Lucky Coin", 0, 0, 0), (40, "Star Hat", 0, 0, 0));
        UIMgr.ShowUISync(UIFlag.UI_LuckDraw);
        ServerStandIn.Until(() => { Scene.Frames(1); return Names("m_LuckDrawSpring").Count == 3; });
        m_Wnd = GameObject.Find("UIRoot/UI_LuckDraw").transform;
    }

    // The names on the clones of a list's template, in the grid's order.
    List<string> Names(string list)
    {
        List<string> names = new List<string>();
        GameObject grid = GameObject.Find("UIRoot/UI_LuckDraw/" + list + "/m_ItemGrid");
        if (grid != null && grid.activeInHierarchy)
            foreach (GameObject item in grid.GetComponent<UISimpleGrid>().GridItems)
                names.Add(Text(item.transform, "m_LabelName") + " " + Text(item.transform, "m_LabelCount"));
        return names;
    }

    string Text(Transform t, string path)
    {
        return t.Find(path).GetComponent<UILabel>().text;
    }

    void Click(string path)
    {
        UICamera.Notify(m_Wnd.Find(path).gameObject, "OnClick", null);
        Scene.Frames(1);
    }

    // The text of the tips box, which the button then closes.
    string TakeBox(string button)
    {
        ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl") != null; });
        GameObject box = GameObject.Find("TipsBoxControl");
        string text = Text(box.transform, "m_LabelContent");
        UICamera.Notify(box.transform.Find(button).gameObject, "OnClick", null);
        Scene.Frames(1);
        return text;
    }

    // The reply starts the light, which blocks the draw until it stops on the prize: no frame may
    // run between the request and this, or the light could stop unseen.
    void WaitForReward()
    {
        ServerStandIn.Until(() => { Scene.Frames(1); return m_Wnd.Find("m_StartBlocking").gameObject.activeSelf; });
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_Reward); });
        Assert.False(m_Wnd.Find("m_StartBlocking").gameObject.activeSelf);
    }

    [Fact]
    public void OpeningSyncsTheDrawAndShowsItsPrizesCostAndCountdown()
    {
        Open("");
        // The server's log of what it got may come after its reply.
        ServerStandIn.Until(() => m_Server.Received(20083).Count > 0);
        Assert.Single(m_Server.Received(20083));
        Assert.Equal(new[] { "Star Hat 1", "Gold 500", "M-coins 10" }, Names("m_LuckDrawSpring"));
        List<GameObject> slots = m_Wnd.Find("m_LuckDrawSpring/m_ItemGrid").GetComponent<UISimpleGrid>().GridItems;
        Assert.Equal(new[] { "zp_or", "zp_blue", "zp_putong" }, slots.ConvertAll(s => s.GetComponent<UISprite>().spriteName));
        Assert.Equal("Free draw", Text(m_Wnd, "m_LabelOnce"));
        Assert.Equal("7", Text(m_Wnd, "m_CoinCount"));
        Assert.StartsWith("Prizes reset in 01:02:0", Text(m_Wnd, "m_LabelResetTime"));
        Assert.True(m_Wnd.Find("m_StartBtn").GetComponent<UIImageButton>().isEnabled);
        Assert.False(m_Wnd.Find("m_LabelTips").gameObject.activeSelf);
        Assert.False(m_Wnd.Find("m_LuckDrawPreview").gameObject.activeSelf);

        Click("OnClickBtnPreview");
        ServerStandIn.Until(() => { Scene.Frames(1); return Names("m_LuckDrawPreview").Count == 3; });
        Assert.Equal("M-coins 10", Names("m_LuckDrawPreview")[2]);
        Click("m_LuckDrawPreview/OnClickCloseBtn");
        Assert.False(m_Wnd.Find("m_LuckDrawPreview").gameObject.activeSelf);

        LuckDrawData.m_LuckDrawResetTime = 125.5f;
        Scene.Frames(1);
        Assert.Equal("Prizes reset in 02:05", Text(m_Wnd, "m_LabelResetTime"));
        Click("OnClickCloseBtn");
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_LuckDraw));

        // The introduction shown is the one of the draw synced before the opening.
        UIMgr.ShowUISync(UIFlag.UI_LuckDraw);
        Assert.Equal("Spin the wheel!", Text(m_Wnd, "m_LabelIntro"));
    }

    // Without prizes or an open draw the wheel says so and the buttons are off; the countdown
    // ended says the prizes were reset.
    [Fact]
    public void ADrawWithoutPrizesShowsTheTipAndDisablesTheButtons()
    {
        Open("");
        Game.Receive<GameMsg_S2C_SyncLuckDrawRes>(GameMsgCode.S2CSyncLuckDrawRes, w =>
        {
            w.AddInt(-1);
            w.AddPerfixString("");
            w.AddUShort(0);
            w.AddUShort(30);
            w.AddUInt(1);
            w.AddUShort(31);
            w.AddUShort(31);
            w.AddUInt(0);
            w.AddUShort(0);
        });
        Scene.Frames(1);
        Assert.False(m_Wnd.Find("m_ItemParent").gameObject.activeSelf);
        Assert.Equal("The prizes are being prepared. Please come back later.", Text(m_Wnd, "m_LabelTips"));
        Assert.False(m_Wnd.Find("m_StartBtnTen").GetComponent<UIImageButton>().isEnabled);
        Assert.Equal("Draw once", Text(m_Wnd, "m_LabelOnce"));
        Assert.Equal("The prizes have been reset.", Text(m_Wnd, "m_LabelResetTime"));
    }

    // The light stops on the gold's slot; the reward window opens and the record lists the gold.
    [Fact]
    public void DrawingOnceRunsTheWheelToThePrizeAndShowsTheReward()
    {
        Open(Gold);
        Click("m_StartBtn");
        ServerStandIn.Until(() => m_Server.Received(20027).Count > 0);
        NetReadBuffer sent = m_Server.Received(20027)[0];
        Assert.Equal((3, (short)1), (sent.GetInt(), sent.GetShort()));
        WaitForReward();
        Transform slot = m_Wnd.Find("m_LuckDrawSpring/m_ItemGrid").GetComponent<UISimpleGrid>().GridItems[1].transform;
        Assert.Equal(slot.localPosition, m_Wnd.Find("m_LuckDrawSpring/m_Light").localPosition);
        Assert.Equal("Draw once", Text(m_Wnd, "m_LabelOnce"));

        Click("OnClickRecord");
        ServerStandIn.Until(() => { Scene.Frames(1); return Names("m_LuckDrawRecord").Count == 1; });
        Assert.Equal("Gold 500", Names("m_LuckDrawRecord")[0]);
        Click("OnClickRecord");
        Assert.False(m_Wnd.Find("m_LuckDrawRecord").gameObject.activeSelf);
    }

    // Ten draws need ten cards: with a draw taking none they go out and the light visits each
    // prize; with one a draw, the player is offered cards in the mall cart.
    [Fact]
    public void DrawingTenTimesNeedsTenDrawsOfCardsElseOffersThemInTheCart()
    {
        Open("on 20027 send 1388 u16:2 u8:0 u8:0 u8:4 u16:40 u16:1 i32:-1 u8:2 u8:1 u8:0 u8:1 u32:10 u16:0\n");
        Game.ReceiveGoods(30);
        Click("m_StartBtnTen");
        Assert.Equal("You need more Draw Card to draw.", TakeBox("m_BtnYes"));
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_MallCart));
        Assert.Contains((ushort)30, MallCartData.Data.Keys);
        Assert.Empty(m_Server.Received(20027));

        LuckDrawData.m_CardCount = 0;
        Click("m_StartBtnTen");
        ServerStandIn.Until(() => m_Server.Received(20027).Count > 0);
        NetReadBuffer sent = m_Server.Received(20027)[0];
        Assert.Equal((3, (short)10), (sent.GetInt(), sent.GetShort()));
        WaitForReward();
        Transform slot = m_Wnd.Find("m_LuckDrawSpring/m_ItemGrid").GetComponent<UISimpleGrid>().GridItems[2].transform;
        Assert.Equal(slot.localPosition, m_Wnd.Find("m_LuckDrawSpring/m_Light").localPosition);
        Assert.Equal(2, LuckDrawData.m_DrawRecordList.Count);
    }

    // A full bag gets its tip; no cards offers them in the cart.
    [Fact]
    public void AFailedDrawShowsItsTip()
    {
        Open("on 20027 send 1389 u8:3\n");
        Click("m_StartBtn");
        Assert.Equal("Your bag is full.", TakeBox("m_BtnOK"));
        Assert.False(m_Wnd.Find("m_StartBlocking").gameObject.activeSelf);
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Reward));

        Game.Receive<GameMsg_S2C_DoLuckDrawFail>(GameMsgCode.S2CDoLuckDrawFail, w => w.AddByte(1));
        Assert.Equal("You need more Draw Card to draw.", TakeBox("m_BtnNo"));
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_MallCart));
    }

    // The list is asked for once; a row's exchange sends its index; the server's refusal text is
    // shown as it came.
    [Fact]
    public void ExchangingListsTheRewardsAndSendsTheOneChosen()
    {
        Open("on 20028 send 20183\n");
        Click("OnClickExchangeBtn");
        ServerStandIn.Until(() => { Scene.Frames(1); return Names("m_LuckDrawExchange/m_ExchangeList").Count == 2; });
        Assert.Equal(new[] { "Star Hat 1", "Gold 300" }, Names("m_LuckDrawExchange/m_ExchangeList"));
        Assert.Equal("Lucky Coin: 7", Text(m_Wnd, "m_LuckDrawExchange/m_CoinCount"));
        GameObject row = m_Wnd.Find("m_LuckDrawExchange/m_ExchangeList/m_ItemGrid").GetComponent<UISimpleGrid>().GridItems[1];
        Assert.Equal("2 Lucky Coin", Text(row.transform, "m_LabelCost"));

        UICamera.Notify(row.transform.Find("OnClickExchange").gameObject, "OnClick", null);
        Assert.Equal("Exchanged! The reward is in your bag.", TakeBox("m_BtnOK"));
        ServerStandIn.Until(() => m_Server.Received(20028).Count > 0);
        Assert.Equal(1, m_Server.Received(20028)[0].GetInt());

        Game.Receive<GameMsg_S2C_DoLuckExchangeFail>(GameMsgCode.S2CDoLuckExchangeFail, w => w.AddPerfixString("Not enough Lucky Coin."));
        Assert.Equal("Not enough Lucky Coin.", TakeBox("m_BtnOK"));

        Click("m_LuckDrawExchange/OnClickCloseBtn");
        Assert.False(m_Wnd.Find("m_LuckDrawExchange").gameObject.activeSelf);
        Click("OnClickExchangeBtn");
        Assert.True(m_Wnd.Find("m_LuckDrawExchange").gameObject.activeSelf);
        Assert.Single(m_Server.Received(20084));
    }
}
