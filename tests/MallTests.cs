using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The mall and its cart against the server stand-in: goods from its list, by tab; trying on; the
// wish list; buying, presenting and asking for the cart's goods; sharing a photo; going back.
public class MallTests : System.IDisposable
{
    public void Dispose()
    {
        // Message 6747 goes back to false, the value ShareActivity sets to true, before the game
        // stops, so no test inherits another test's share state.
        Game.Receive(6747, w => { w.AddByte(1); w.AddBool(false); });
        Game.Stop();
        // The share activity info is static, so it is replaced with a fresh object for the next
        // test.
        AllActivityData.m_MallShareActivitiInfo = new CMallShareActivityInfo();
    }

    // Items 101 (a top), 102 (trousers), 103 (hair), 104 (a prop) and 105 (a badge). Goods 101 (hot
    // top) and 103 (hair on sale, 40 for 30) cost M coins, 102 (400) gold and 104 bound M coins. The
    // role has 100 of each; Bob (role 9) is a friend.
    private const string Rules = "on 257 send 2324 u16:1 u32:9 str:Bob u8:0 u8:0 bool:false u16:0 u8:0\n"
        + "on 20052 send 4875 u8:0 u16:4 u16:101 u8:1 u32:50 u32:0 u16:2 u8:5 u8:0 u16:102 u8:2 u32:400 u32:0 u16:1 u8:6"
        + " u16:103 u8:1 u32:40 u32:30 u16:2 u8:4 u8:1 u16:104 u8:3 u32:20 u32:0 u16:1 u8:8\n";

    private static ServerStandIn Open(string rules, object from = null)
    {
        Game.Start();
        // The shared Rules always come first and a test's own rules are appended after them, so a
        // test can add to them; the badge test adds goods 105 with its own 20052 rule.
        ServerStandIn server = new ServerStandIn(Rules + rules);
        server.Connect(new GameMsg_C2S_Login());
        // The goods rows show these names, for example Red Coat for goods 101, so the items are
        // loaded before the mall opens and builds its rows.
        Game.ReceiveItems((101, "Red Coat", 1, 1, 1), (102, "Blue Jeans", 1, 1, 2), (103, "Long Hair", 1, 1, 0), (104, "Horn", 2, 1, 0), (105, "Star Badge", 1, 2, 2));
        Game.EnterWorld(7, "Ann");
        UIMgr.ShowUISync(UIFlag.UI_Mall, from);
        Until(server, 20052);
        return server;
    }

    private static GameObject Find(string path)
    {
        // GameObject.Find only sees active objects, so this fails on anything hidden; Active works
        // around that.
        return GameObject.Find("UIRoot/" + path);
    }

    private static void Click(string path)
    {
        UICamera.Notify(Find(path), "OnClick", null);
        // Two frames let the click's effects, such as a rebuilt grid or a tip box, appear before
        // the test reads them.
        Scene.Frames(2);
    }

    // The goods' button (OnClickDress, OnClickBuy, OnClickDesire) in the mall's list.
    private static void Goods(int id, string button)
    {
        // Each goods row is named Goods followed by its id, under the list's grid.
        Click("UI_Mall/m_MallGoodsGrid/m_Grid/Goods" + id + "/" + button);
    }

    // The goods put in the cart, and the cart opened.
    private static void Cart(params int[] ids)
    {
        foreach (int id in ids)
            Goods(id, "OnClickBuy");
        // With no ids, only the cart button is clicked; the failing-payment test uses this to show
        // that an empty cart does not open.
        Click("UI_Mall/OnClick_UICart");
    }

    private static string Text(string path)
    {
        return Find(path).GetComponent<UILabel>().text;
    }

    private static List<string> Shown(string grid = "UI_Mall/m_MallGoodsGrid/m_Grid", string label = "m_lblName")
    {
        List<string> texts = new List<string>();
        // Rows come back in the grid's order, so the asserts also check sorting and the order in
        // which goods were added.
        foreach (GameObject item in Find(grid).GetComponent<UISimpleGrid>().GridItems)
            texts.Add(item.transform.Find(label).GetComponent<UILabel>().text);
        return texts;
    }

    // The open tip box's text; answer clicks its button (m_BtnOK, m_BtnYes or m_BtnNo).
    private static string Tip(string answer = null)
    {
        // The box has to be active to be found, and only one tip box is expected at a time.
        GameObject box = GameObject.Find("TipsBoxControl");
        string text = box.transform.Find("m_LabelContent").GetComponent<UILabel>().text;
        // Without an answer the box stays open and its text is only read, as in the wishing test.
        if (answer != null)
        {
            UICamera.Notify(box.transform.Find(answer).gameObject, "OnClick", null);
            Scene.Frames(2);
        }
        return text;
    }

    // Whether the object at the path under an active one is active.
    private static bool Active(string path)
    {
        int split = path.LastIndexOf('/');
        // The parent is found with GameObject.Find, which needs it to be active, and the child
        // with Transform.Find, which also sees inactive children; this is how hidden panels such
        // as m_HelpUI can be checked. The path needs at least one '/'.
        Transform child = Find(path.Substring(0, split)).transform.Find(path.Substring(split + 1));
        return child.gameObject.activeSelf;
    }

    // Until the server has the message, then a while for its replies to arrive and be handled.
    private static void Until(ServerStandIn server, ushort code, int count = 1)
    {
        // Each poll steps a frame so the game gets to send; count lets a test wait for a later
        // copy of the same message.
        ServerStandIn.Until(() => { Scene.Frames(1); return server.Received(code).Count >= count; });
        for (int i = 0; i < 10; i++)
        {
            System.Threading.Thread.Sleep(10);
            Scene.Frames(1);
        }
    }

    private static NetReadBuffer Sent(ServerStandIn server, ushort code)
    {
        Until(server, code);
        // This always reads the first received copy of the code.
        return server.Received(code)[0];
    }

    [Fact]
    public void EnteringListsTheGoodsByTabCurrencyAndPrice()
    {
        // With FirstEnterMall true the mall sends 20029 and shows the tip about bound coins; the
        // second test sets it to false and sees no 20029.
        MainLogic.FirstEnterMall = true;
        using ServerStandIn server = Open("on 20029 send 4888 bool:true str:Help str:\"Read me\"\n");
        Until(server, 20029);
        Assert.Equal("Unused bound M-coins are cleared at the end of the season.", Tip("m_BtnOK"));
        // The 100 M coins the role holds at login.
        Assert.Equal("100", Text("UI_Mall/m_lblMValue"));
        Assert.Equal(new[] { "Red Coat", "Blue Jeans", "Long Hair", "Horn" }, Shown());
        // Long Hair shows 30, its sale price, not 40.
        Assert.Equal(new[] { "50", "400", "30", "20" }, Shown(label: "m_lblPrice"));

        Click("UI_Mall/GoodsTypeTabs/m_chkGoodsTypeHot");
        // Only goods 101 appears on the Hot tab.
        Assert.Equal(new[] { "Red Coat" }, Shown());
        Assert.Equal("Hot", Text("UI_Mall/m_lblGoodsType"));
        // The coin tab and the type tab combine. M coins plus clothes leaves Red Coat and Long
        // Hair, because Blue Jeans costs gold.
        Click("UI_Mall/CoinTabs/m_chkGoodsTypeCoinMB");
        Click("UI_Mall/GoodsTypeTabs/m_chkGoodsTypeClothes");
        Assert.Equal(new[] { "Red Coat", "Long Hair" }, Shown());
        Assert.Equal("m_chkGoodsTypeClothes", Assert.Single(Find("UI_Mall/GoodsTypeTabs").GetComponentsInChildren<UICheckbox>(), c => c.isChecked).name);
        Assert.Equal("m_chkGoodsTypeCoinMB", Assert.Single(Find("UI_Mall/CoinTabs").GetComponentsInChildren<UICheckbox>(), c => c.isChecked).name);
        // Sorting by price puts Long Hair at 30 ahead of Red Coat at 50.
        Click("UI_Mall/OnClick_SortPrice");
        Assert.Equal(new[] { "Long Hair", "Red Coat" }, Shown());
        Assert.Equal("paixu_up", Find("UI_Mall/m_arrowSortPrice").GetComponent<UISprite>().spriteName);

        Click("UI_Mall/OnClickMallHelpBtn");
        Assert.Equal("Read me", Text("UI_Mall/m_HelpUI/m_lblContent"));
    }

    // The enter request goes once; the search, help and share parts wait hidden until shown; a
    // blank search is ignored, a name lists what holds it.
    [Fact]
    public void ASecondVisitAsksNothingAndABlankSearchChangesNothing()
    {
        MainLogic.FirstEnterMall = false;
        using ServerStandIn server = Open("");
        // All three panels start hidden; Active can still check them because it reaches them
        // through their active parent.
        Assert.False(Active("UI_Mall/m_UISearchGoods") || Active("UI_Mall/m_HelpUI") || Active("UI_Mall/m_SharePhotoCtrl"));
        Click("UI_Mall/OnClick_SearchGoods");
        // Input made only of spaces counts as blank, so the list keeps all four goods.
        Find("UI_Mall/m_UISearchGoods/m_inputName").GetComponent<UIInput>().text = "  ";
        Click("UI_Mall/m_UISearchGoods/OnClickSearch");
        Assert.Equal(4, Shown().Count);
        Click("UI_Mall/OnClick_SearchGoods");
        // The search matches part of a name: "Jeans" finds "Blue Jeans".
        Find("UI_Mall/m_UISearchGoods/m_inputName").GetComponent<UIInput>().text = "Jeans";
        Click("UI_Mall/m_UISearchGoods/OnClickSearch");
        Assert.Equal(new[] { "Blue Jeans" }, Shown());
        Assert.Empty(server.Received(20029));
    }

    [Fact]
    public void TryingOnDressesTheModelAndSavingPutsItInACart()
    {
        using ServerStandIn server = Open("");
        Goods(101, "OnClickDress");
        // Only the row that was tried on shows its dressed mark.
        Assert.True(Active("UI_Mall/m_MallGoodsGrid/m_Grid/Goods101/m_goDressed"));
        Assert.False(Active("UI_Mall/m_MallGoodsGrid/m_Grid/Goods102/m_goDressed"));
        // After half a second of engine time the save effect shows; after the coat is taken off it
        // does not.
        EngineLoop.Step(0.5f);
        Assert.True(Active("UI_Mall/m_SaveEffect"));

        // Saving fills a cart with what is worn and opens it; presentAll stays hidden for this
        // cart.
        Click("UI_Mall/OnClick_SaveImage");
        Assert.Equal(new[] { "Red Coat" }, Shown("UI_MallCart/cartGrid"));
        Assert.False(Active("UI_MallCart/presentAll"));
        UIMgr.HideUI(UIFlag.UI_MallCart);

        // A second click on the same goods takes it off again.
        Goods(101, "OnClickDress");
        Assert.False(Active("UI_Mall/m_MallGoodsGrid/m_Grid/Goods101/m_goDressed"));
        EngineLoop.Step(0.5f);
        Assert.False(Active("UI_Mall/m_SaveEffect"));
    }

    // A badge tried on fills the model's one badge slot, whose click takes it off.
    [Fact]
    public void TryingOnABadgeFillsItsSlotAndTheSlotTakesItOff()
    {
        using ServerStandIn server = Open("on 20052 send 4875 u8:0 u16:1 u16:105 u8:2 u32:100 u32:0 u16:1 u8:9\n");
        Goods(105, "OnClickDress");
        UISprite icon = Find("UI_Mall/m_arrMallBadgeGrid/m_spriteIcon").GetComponent<UISprite>();
        // The slot takes the item's icon name; clicking the slot clears it to an empty name and
        // turns off the row's mark.
        Assert.Equal("icon105", icon.spriteName);
        Assert.True(Active("UI_Mall/m_MallGoodsGrid/m_Grid/Goods105/m_goDressed"));

        Click("UI_Mall/m_arrMallBadgeGrid");
        Assert.Equal("", icon.spriteName);
        Assert.False(Active("UI_Mall/m_MallGoodsGrid/m_Grid/Goods105/m_goDressed"));
    }

    [Fact]
    public void WishingSendsTheGoodsAndShowsTheReply()
    {
        using ServerStandIn server = Open("on 20051 send 4880 str:\"Your wish was sent.\"\n");
        Goods(102, "OnClickDesire");
        // The wish body starts with the goods id as a ushort.
        Assert.Equal(102, Sent(server, 20051).GetUShort());
        Assert.Equal("Your wish was sent.", Tip());
    }

    [Fact]
    public void PayingBuysTheCartAndEmptiesIt()
    {
        using ServerStandIn server = Open("on 20050 send 4877 i32:0 u8:0 str:\"\"\non 20050 send 1311 u32:20\n");
        Goods(101, "OnClickBuy");
        Goods(103, "OnClickBuy");
        // Buying the same goods a second time adds no second row, so the count stays at 2.
        Goods(103, "OnClickBuy");
        Assert.Equal("2", Text("UI_Mall/m_lblGoodsCount"));
        Click("UI_Mall/OnClick_UICart");
        Assert.Equal(new[] { "Red Coat", "Long Hair" }, Shown("UI_MallCart/cartGrid"));
        // The totals are 50 + 30 = 80 paid and 50 + 40 = 90 before the sale.
        Assert.Equal("80", Text("UI_MallCart/totalActPrice"));
        Assert.Equal("90", Text("UI_MallCart/totalOrgPrice"));

        Click("UI_MallCart/OnClickPay");
        // Pay asks first, and the request goes out only after Yes.
        Assert.Equal("Pay for the goods in your cart?", Tip("m_BtnYes"));
        NetReadBuffer bill = Sent(server, 20050);
        // The body is a byte 0 and the goods count 2, then for each goods its id, a byte and the
        // price charged: 50 for 101 and 30 for 103.
        Assert.Equal(new[] { 0, 2 }, new int[] { bill.GetByte(), bill.GetUShort() });
        Assert.Equal(new uint[] { 101, 1, 50, 103, 1, 30 }, new uint[] { bill.GetUShort(), bill.GetByte(), bill.GetUInt(), bill.GetUShort(), bill.GetByte(), bill.GetUInt() });
        Assert.Equal("20", Text("UI_Mall/m_lblMValue"));
        Assert.Equal("Purchase complete.", Tip("m_BtnOK"));
        // A successful purchase closes the cart and empties MallCartData.
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_MallCart));
        Assert.Equal(0, MallCartData.Count);
    }

    // An empty cart, a bill the money cannot cover and a refused purchase each say so.
    [Fact]
    public void PayingFailsOnAnEmptyCartTooLittleMoneyOrARefusal()
    {
        using ServerStandIn server = Open("on 20050 send 4877 i32:3 u8:0 str:\"Not sold now.\"\n");
        Cart();
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_MallCart));
        // CallMallCart with an empty id list opens a cart directly, which is how Pay is reached
        // with nothing in it.
        CartControl.CallMallCart(CartControl.CartType.Chat, new List<ushort>());
        Scene.Frames(2);
        Click("UI_MallCart/OnClickPay");
        Assert.Equal("Your cart is empty.", Tip("m_BtnOK"));
        UIMgr.HideUI(UIFlag.UI_MallCart);

        // Goods 102 costs 400 gold and the role has 100, so after Yes the money check fails and a
        // recharge tip appears, which No declines.
        Cart(102);
        Click("UI_MallCart/OnClickPay");
        Tip("m_BtnYes");
        Assert.Equal("You do not have enough money. Recharge now?", Tip("m_BtnNo"));
        Click("UI_MallCart/cartGrid/prefabCartGoods(Clone)/OnClickDelete");
        Assert.Empty(Shown("UI_MallCart/cartGrid"));
        UIMgr.HideUI(UIFlag.UI_MallCart);

        Cart(104);
        Click("UI_MallCart/OnClickPay");
        Tip("m_BtnYes");
        Until(server, 20050);
        Assert.Equal("Not sold now.", Tip("m_BtnOK"));
        // A refused purchase leaves the cart open.
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_MallCart));
    }

    // A new goods list while the cart is open: only the goods whose price changed are named and
    // repriced; the others stay as they were.
    [Fact]
    public void ANewGoodsListRepricesOnlyTheChangedGoodsInTheCart()
    {
        using ServerStandIn server = Open("");
        Cart(101, 103);
        Game.Receive<GameMsg_S2C_AllMallGoodsInfo>(GameMsgCode.AllMallGoodsInfo, w =>
        {
            w.AddUShort(1);
            w.AddUShort(1);
            w.AddUShort(2);
            // Goods 101 goes from 50 to 60, while 103 stays at 40 for 30, so only Red Coat is
            // named in the tip.
            foreach ((ushort id, uint price, uint rebate) in new (ushort, uint, uint)[] { (101, 60, 0), (103, 40, 30) })
            {
                w.AddUShort(id);
                w.AddByte(1);
                w.AddUInt(price);
                w.AddUInt(rebate);
                w.AddUShort(0);
            }
        });
        Scene.Frames(2);
        Assert.Equal("Price changed: Red Coat\nYour cart has been updated.", Tip("m_BtnOK"));
        Assert.Equal(new[] { "Red Coat", "Long Hair" }, Shown("UI_MallCart/cartGrid"));
        // The new total is 60 + 30 = 90.
        Assert.Equal("90", Text("UI_MallCart/totalActPrice"));
    }

    // A row deleted while the cart still loads its first row's art: the cart is rebuilt once,
    // and the rebuild it interrupted stops without an error.
    [Fact]
    public void DeletingARowWhileTheCartLoadsRebuildsItQuietly()
    {
        using ServerStandIn server = Open("");
        Goods(101, "OnClickBuy");
        Goods(103, "OnClickBuy");
        // Console.Error is captured so the test can check that no exception is logged while the
        // cart rebuilds.
        System.IO.TextWriter console = System.Console.Error;
        System.IO.StringWriter errors = new System.IO.StringWriter();
        System.Console.SetError(errors);
        try
        {
            // No frames pass between opening the cart and the delete click, so the delete lands
            // while the cart's first row is still loading.
            UICamera.Notify(Find("UI_Mall/OnClick_UICart"), "OnClick", null);
            Click("UI_MallCart/cartGrid/prefabCartGoods(Clone)/OnClickDelete");
        }
        finally
        {
            // Restored in finally, so a throwing click cannot leave later output going into
            // errors.
            System.Console.SetError(console);
        }
        Assert.DoesNotContain("Exception", errors.ToString());
        Assert.Equal(new[] { "Long Hair" }, Shown("UI_MallCart/cartGrid"));
        // Only Long Hair's 30 remains.
        Assert.Equal("30", Text("UI_MallCart/totalActPrice"));
    }

    [Fact]
    public void PresentingAndAskingSendTheCartToAFriend()
    {
        using ServerStandIn server = Open("on 20054 send 4878 i32:0 str:\"Sent to Bob.\"\non 20049 send 4879 i32:0 str:\"Asked Bob.\"\n");
        // Both kinds run through the same steps; each success empties the cart, so Cart(101)
        // starts fresh in every round.
        foreach (string kind in new[] { "Present", "AskFor" })
        {
            string panel = kind == "Present" ? "UI_MallCart/presentCtl/" : "UI_MallCart/askForCtl/";
            Cart(101);
            Click("UI_MallCart/OnClick" + kind);
            if (kind == "Present")
                Assert.Equal("Presents cannot be taken back once sent.", Tip("m_BtnOK"));
            Assert.Equal("Red Coat", Text(panel + "m_lblGoods"));
            Find(panel + "m_inputFriend").GetComponent<UIInput>().text = "Bob";
            Find(panel + "m_inputWords").GetComponent<UIInput>().text = "Hi";
            Click(panel + "OnClick" + kind);
            NetReadBuffer body = Sent(server, (ushort)(kind == "Present" ? 20054 : 20049));
            // The body holds Bob's role id 9 from the friend list in Rules, then the words, then a
            // count of 1 and goods 101.
            Assert.Equal(9u, body.GetUInt());
            Assert.Equal("Hi", body.GetPerfixString());
            Assert.Equal(new uint[] { 1, 101 }, new uint[] { body.GetUShort(), body.GetUShort() });
            Assert.Equal(kind == "Present" ? "Sent to Bob." : "Asked Bob.", Tip("m_BtnOK"));
            Assert.False(UIMgr.IsUIShowing(UIFlag.UI_MallCart));
            Assert.Equal(0, MallCartData.Count);
        }
    }

    // A name not in the friend list sends nothing; a refusal leaves the cart as it was.
    [Fact]
    public void PresentingFailsForAStrangerOrARefusal()
    {
        using ServerStandIn server = Open("on 20054 send 4878 i32:2 str:\"Bob's bag is full.\"\n");
        Cart(101);
        Click("UI_MallCart/OnClickPresent");
        Tip("m_BtnOK");
        // Eve is not in the friend list, so a tip shows and nothing is sent; the later Single
        // confirms that only Bob's request went out.
        Find("UI_MallCart/presentCtl/m_inputFriend").GetComponent<UIInput>().text = "Eve";
        Click("UI_MallCart/presentCtl/OnClickPresent");
        Assert.Equal("\"Eve\" is not in your friend list.", Tip("m_BtnOK"));

        Find("UI_MallCart/presentCtl/m_inputFriend").GetComponent<UIInput>().text = "Bob";
        Click("UI_MallCart/presentCtl/OnClickPresent");
        Until(server, 20054);
        Assert.Single(server.Received(20054));
        Assert.Equal("Bob's bag is full.", Tip("m_BtnOK"));
        // The refusal keeps the present panel open and the cart holding its one goods.
        Assert.True(Active("UI_MallCart/presentCtl"));
        Assert.Equal(1, MallCartData.Count);
    }

    // The share activity with its reward levels (the second without a description), and the first
    // share still rewarded.
    private static void ShareActivity(bool alreadyGot)
    {
        Game.Receive(6670, w =>
        {
            w.AddByte(0);
            w.AddByte(2);
            w.AddBool(false);
            w.AddInt(0);
            foreach (string s in new[] { "", "" })
                w.AddPerfixString(s);
            // The third bool, alreadyGot, is the only value that differs between the two share
            // tests.
            foreach (bool b in new[] { true, true, alreadyGot })
                w.AddBool(b);
            foreach (string s in new[] { "Share reward", "I wear {0}", "wave" })
                w.AddPerfixString(s);
            w.AddUShort(2);
            // There are two levels, each written as a target and then a content; the second
            // level's target is empty.
            foreach (string s in new[] { "Wear 1 piece", "10 M-coins", "", "A badge" })
                w.AddPerfixString(s);
            w.AddUShort(0);
            w.AddByte(0);
            w.AddUInt(0);
            w.AddUShort(0);
            w.AddUInt(0);
            w.AddUShort(0);
        });
        Game.Receive(6747, w =>
        {
            w.AddByte(1);
            w.AddBool(true);
        });
    }

    [Fact]
    public void SharingAPhotoSendsTheClothesWornAndShowsTheReward()
    {
        using ServerStandIn server = Open("on 20013 send 6746 u8:1 u16:1 u8:0 i32:0 i32:0 u16:1 u16:104 u16:2 i32:0\n");
        // The mall is shown again after the activity has arrived and before anything is tried on.
        ShareActivity(false);
        UIMgr.HideUI(UIFlag.UI_Mall);
        UIMgr.ShowUISync(UIFlag.UI_Mall);
        Scene.Frames(2);
        Goods(101, "OnClickDress");
        Click("UI_Mall/m_ShareDock/PhotoCaptureControl/OnClickCapture");
        Assert.False(Active("UI_Mall/m_SharePhotoCtrl"));
        // OnShareSuc is sent by name to MainGame; "1&101" leads to a 20013 body of byte 1, count 1
        // and goods 101.
        GameObject.Find("MainGame").SendMessage("OnShareSuc", "1&101");
        NetReadBuffer body = Sent(server, 20013);
        Assert.Equal(new[] { 1, 1, 101 }, new int[] { body.GetByte(), body.GetUShort(), body.GetUShort() });
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_Reward));

        UIMgr.ShowUISync(UIFlag.UI_Activity);
        Assert.Equal("Share reward", Text("UI_Activity/ActivityUI_MallShare/m_lblTitle"));
        Transform root = Find("UI_Activity/ActivityUI_MallShare/m_RewardRoot").transform;
        Assert.Equal("Wear 1 piece", root.GetChild(0).Find("m_RewardTarget").GetComponent<UILabel>().text);
        Assert.Equal("A badge", root.GetChild(1).Find("m_RewoardContect").GetComponent<UILabel>().text);
    }

    // A reward already taken sends no share; a level without a description hides its background.
    [Fact]
    public void ATakenShareRewardSendsNothing()
    {
        using ServerStandIn server = Open("");
        ShareActivity(true);
        // With the reward already taken, the same callback sends no 20013 within five frames.
        GameObject.Find("MainGame").SendMessage("OnShareSuc", "1&101");
        Scene.Frames(5);
        Assert.Empty(server.Received(20013));

        UIMgr.ShowUISync(UIFlag.UI_Activity);
        Transform root = Find("UI_Activity/ActivityUI_MallShare/m_RewardRoot").transform;
        Assert.True(root.GetChild(0).Find("m_BackGround").GetComponent<UISprite>().enabled);
        // The level with an empty target has its background turned off and sits at -220.
        Assert.False(root.GetChild(1).Find("m_BackGround").GetComponent<UISprite>().enabled);
        Assert.Equal(-220f, root.GetChild(1).localPosition.y);
    }

    [Fact]
    public void BackGoesWhereTheMallWasOpenedFrom()
    {
        using ServerStandIn server = Open("");
        UIMgr.HideUI(UIFlag.UI_Mall);
        // Entering the mall as a building from the world hides the world UI.
        CSceneBehaviour.Current.GetComponent<WorldScene>().EnterBuilding(UIFlag.UI_Mall);
        Scene.Frames(2);
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_World));
        Goods(101, "OnClickBuy");
        Click("UI_Mall/OnClick_Return");
        // While the cart holds goods, Return asks first, and No keeps the mall open.
        Assert.Equal("Your cart still holds goods. Leave the mall anyway?", Tip("m_BtnNo"));
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_Mall));
        Click("UI_Mall/OnClick_Return");
        Tip("m_BtnYes");
        // Because the mall was entered from the world, Yes returns there.
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_World));
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Mall));

        MainGame.maingame.StartCoroutine(MainLogic.SwitchToRoom());
        Scene.Frames(5);
        UIMgr.ShowUISync(UIFlag.UI_Mall, UIFlag.UI_Room, UIFlag.UI_Room);
        // Opened from the room, the mall sends 20044 with a 0 byte; Return then sends 20056 and
        // shows the room again.
        Assert.Equal(0, Sent(server, 20044).GetByte());
        Click("UI_Mall/OnClick_Return");
        Assert.Equal(0, Sent(server, 20056).GetByte());
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_Room));
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Mall));
    }
}
