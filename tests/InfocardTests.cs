/*
 * Drives the world window's personal board, another player's info card, the world style of players
 * and the ranking detail through the client. Each test starts the game itself, through Connect
 * when it needs server replies, and stops it in a finally block so that a failed assertion still
 * stops the game; the using declaration disposes the server. CardRules answers the card, friend
 * and black-list requests, and the ranking test appends rules of its own. Sent waits frame by
 * frame for a request under a code and returns its first body.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static Scene;

// The personal board in the world window, the info card, the player's world style and the
// ranking detail, driven through the client and the server stand-in.
public class InfocardTests
{
    /// <summary>
    /// Each line is one rule: the request code after on, then a reply code and its fields after
    /// send; 21601 has two rules, so the card and its achievement list come as two replies.
    /// </summary>
    private const string CardRules =
        "on 21601 send 20204 u32:9 str:Cid u8:1 u8:2 u16:12 u8:1 u16:3 str:\"Hi all\" u32:5 str:Stars u32:0 str:\"\" u32:0 " +
        "u16:2 u16:30001 u16:30002 u16:2 u16:40001 u16:40002 u16:1 u16:30001 u8:1 u16:1 u16:101 u32:1\n" +
        "on 21601 send 20205 u32:9 u16:2 u16:1 u16:2 u16:1 u32:1\n" +
        "on 21602 send 2317 str:Cid\n" +
        "on 21603 send 2328 str:Fri_BlackListFull\n";

    /// <summary>
    /// The ServerStandIn is made before the game starts; then the client connects, logs in and
    /// enters the world as role 7. The caller owns the returned server.
    /// </summary>
    private static ServerStandIn Connect(string rules)
    {
        ServerStandIn server = new ServerStandIn(rules);
        Game.Start();
        server.Connect(new GameMsg_C2S_Login());
        Game.EnterWorld(7, "Ann");
        return server;
    }

    private static void Click(string path)
    {
        GameObject go = GameObject.Find(path);
        // Fails with the path in the message when the object is missing, rather than passing null
        // to Notify.
        Assert.True(go != null, path);
        UICamera.Notify(go, "OnClick", null);
    }

    private static string Tip()
    {
        return Label("TipsBoxControl/m_LabelContent");
    }

    private static void CloseTip()
    {
        // OK closes the tip, and a frame passes before the next step.
        Click("TipsBoxControl/m_BtnOK");
        Scene.Frames(1);
    }

    private static NetReadBuffer Sent(ServerStandIn server, ushort code)
    {
        // Only the first body is returned; a later request under the same code must be read from
        // Received, as the ranking's page turns do.
        ServerStandIn.Until(() => { Scene.Frames(1); return server.Received(code).Count > 0; });
        return server.Received(code)[0];
    }

    // The texts of the first count labels under the parent.
    private static string[] Texts(Transform parent, int count)
    {
        string[] texts = new string[count];
        // GetChild throws past the last child, so count must not exceed the number of children.
        for (int i = 0; i < count; i++)
            texts[i] = parent.GetChild(i).GetComponent<UILabel>().text;
        return texts;
    }

    /// <summary>
    /// The prefixes end with a slash so that child names can be appended directly; TrimEnd gives
    /// the board's own path.
    /// </summary>
    private const string Board = "UIRoot/UI_World/PersonalBoard_Control/";
    private const string Info = Board + "m_Infomation/";
    private const string Card = "UIRoot/UI_Infocard/";

    // Name, level and experience follow the messages, the bar shown again after a level's zero; a
    // new name and signature go to the server, an empty name and an unchanged signature do not.
    [Fact]
    public void BoardShowsThePlayerAndChangesNameAndSignature()
    {
        using ServerStandIn server = Connect("on 20018 send 1350 u32:7 u8:0 str:Bea\non 20019 send 20139 u8:1 str:\"\"\n");
        try
        {
            // The world is entered as Ann, and the board shows level 10 before any level message
            // arrives.
            Assert.Equal("Ann", Label(Board + "m_PlayerName"));
            Assert.Equal("Lv 10", Label(Board + "m_PlayerLevel"));
            // Level 11 arrives first with zero experience and then with 1500; after the second,
            // the bar is active and scaled to 45 along x, and the panel reads 1500/3000.
            Game.Receive(20326, w => { w.AddUShort(11); w.AddUInt(0); });
            Game.Receive(20326, w => { w.AddUShort(11); w.AddUInt(1500); });
            Assert.Equal("Lv 11", Label(Board + "m_PlayerLevel"));
            Transform bar = GameObject.Find(Board.TrimEnd('/')).transform.Find("m_ExpBar");
            Assert.True(bar.gameObject.activeSelf);
            Assert.Equal(45f, bar.localScale.x, 3);

            Click(Board + "OnBoardClick");
            Assert.Equal("1500/3000", Label(Info + "m_Exp"));
            // Confirming a one-space name before the change button sends nothing; the single 20018
            // that follows carries Bea.
            GameObject.Find(Info + "m_NameInput").GetComponent<UIInput>().text = " ";
            Click(Info + "OnClickConfirmName");
            Click(Info + "OnClickChangeName");
            GameObject.Find(Info + "m_NameInput").GetComponent<UIInput>().text = "Bea";
            Click(Info + "OnClickConfirmName");
            // The 20018 rule answers with the new name, which the board and the panel then both
            // show, along with a tip.
            Assert.Equal("Bea", Sent(server, 20018).GetPerfixString());
            ServerStandIn.Until(() => { Scene.Frames(1); return Label(Board + "m_PlayerName") == "Bea"; });
            Assert.Equal("Bea", Label(Info + "m_Name"));
            Assert.Equal("Your name has been changed.", Tip());
            Assert.Single(server.Received(20018));
            CloseTip();

            // Confirming the unchanged signature sends nothing; Dance! then goes out, its rule
            // answers with a failure, and the input is cleared.
            Click(Info + "OnClickConfirmSignature");
            GameObject.Find(Info + "m_SignatureInput").GetComponent<UIInput>().text = "Dance!";
            Click(Info + "OnClickConfirmSignature");
            Assert.Equal("Dance!", Sent(server, 20019).GetPerfixString());
            ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl") != null && Tip() == "Your signature could not be changed."; });
            Assert.Equal("", GameObject.Find(Info + "m_SignatureInput").GetComponent<UIInput>().text);
            Assert.Single(server.Received(20019));
        }
        finally
        {
            Game.Stop();
        }
    }

    // Each button opens its window, closing the panel and the player's view but for the buffs;
    // without a couple the couple button opens the reminder.
    [Fact]
    public void BoardButtonsOpenTheirWindows()
    {
        // No server replies are needed, so the game starts without a connection.
        Game.Start();
        Game.EnterWorld(7, "Ann");
        try
        {
            Dictionary<string, UIFlag> buttons = new Dictionary<string, UIFlag>
            {
                { "OnClickQuest", UIFlag.UI_Quest }, { "OnClickMail", UIFlag.UI_Mail }, { "OnClickVIP", UIFlag.UI_VIP },
                { "OnClickFriend", UIFlag.UI_Friend }, { "OnClickBag", UIFlag.UI_ItemBag }, { "OnClickWish", UIFlag.UI_MyWish },
                { "OnClickConstellation", UIFlag.UI_ChangeConstellation },
            };
            // Each pass opens the board, which blocks the world and gives the player a UI camera;
            // after the click and two frames the window shows and the camera is gone. Hiding the
            // window and showing the world again readies the next pass.
            foreach (KeyValuePair<string, UIFlag> button in buttons)
            {
                Click(Board + "OnBoardClick");
                Assert.True(GameObject.Find(Board + "m_Blocking") != null, button.Key);
                Assert.NotNull(NewPlayer.MainPlayer.UIRoleCamera);
                Click(Info + button.Key);
                Scene.Frames(2);
                Assert.True(UIMgr.IsUIShowing(button.Value), button.Key);
                Assert.Null(NewPlayer.MainPlayer.UIRoleCamera);
                UIMgr.HideUI(button.Value);
                UIMgr.ShowUISync(UIFlag.UI_World);
            }
            // The couple reminder and the buff window leave the panel open.
            Click(Board + "OnBoardClick");
            // No couple reply was received here, so the couple button opens the reminder; the
            // blocking panel is still up after both clicks.
            Click(Info + "OnClickCouple");
            Assert.True(UIMgr.IsUIShowing(UIFlag.UI_Couple_Remind));
            Click(Info + "OnClickBuff");
            Assert.True(UIMgr.IsUIShowing(UIFlag.UI_PlayerBuff));
            Assert.NotNull(GameObject.Find(Board + "m_Blocking"));
        }
        finally
        {
            Game.Stop();
        }
    }

    // The card opens with the server's answer: name, sex, VIP badge, items, achievements and wishes,
    // and his model's title with his VIP and dance group; friend, black list, chat, mail and buy
    // all reach the server or their windows. Neither the card, Cid having no partner, nor the
    // closed card starts a model for another person's info.
    [Fact]
    public void CardShowsThePlayerAndActsOnHim()
    {
        using ServerStandIn server = Connect(CardRules);
        try
        {
            // Asking for role 9's card sends 21601 with that id; the card window shows once the
            // reply is handled.
            MainLogic.RequestViewInfocard(9);
            Assert.Equal(9u, Sent(server, 21601).GetUInt());
            ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_Infocard); });
            // Three frames pass so that the card is filled before its labels are read.
            Scene.Frames(3);
            Assert.Equal("Cid", Label(Card + "m_PlayerName"));
            // The wish list starts hidden; its button shows it further on.
            Assert.False(GameObject.Find("UIRoot/UI_Infocard").GetComponentsInChildren<InfocardUI_WishList>(true)[0].gameObject.activeInHierarchy);
            Assert.True(GameObject.Find(Card + "m_PlayerSexBoy").activeSelf);
            Assert.Equal("VIP_3", GameObject.Find(Card + "m_spriteVIPLevel").GetComponent<UISprite>().spriteName);
            Assert.True(GameObject.Find(Card + "m_VIPEffect").activeSelf);
            Assert.Equal("Hi all", Label(Card + "m_InfomationControl/m_Signature"));
            Assert.Equal(2, GameObject.Find(Card + "m_EquiptList/m_Grid").transform.childCount);
            // Role 9's model takes the VIP sprite and the dance group from the card into its
            // title.
            Transform title = NewPlayer.GetPlayer(9).RoleTitle.transform;
            Assert.Equal("VIP_3", title.Find("m_spriteVIP").GetComponent<UISprite>().spriteName);
            Assert.Equal("Stars", title.Find("m_DanceGroup").GetComponent<UILabel>().text);
            Assert.True(title.Find("m_goDanceGroupArea").gameObject.activeSelf);

            // The achievement button shows that list; its second row's icon is achieve_friend_1.
            Click(Card + "m_AchieveBtn");
            UISimpleGrid achieves = GameObject.Find(Card + "m_AchieveControl/m_AchieveList/m_AchieveGrid").GetComponent<UISimpleGrid>();
            // The achievements come in a reply of their own, which may follow the card's by frames.
            ServerStandIn.Until(() => { Scene.Frames(1); return achieves.GridItems.Count > 0; });
            Scene.Frames(3);
            Assert.Equal(2, achieves.GridItems.Count);
            Assert.Equal("achieve_friend_1", achieves.GridItems[1].transform.Find("m_AchieveIcon").GetComponent<UISprite>().spriteName);
            // The card arrived with two wishes.
            Click(Card + "m_WishBtn");
            Assert.Equal(2, GameObject.Find(Card + "m_WishControl/m_WishList/m_Grid").GetComponent<UISimpleGrid>().GridItems.Count);

            // The friend request carries role 9, and the reply puts his name in the tip.
            Click(Card + "OnClickAddFriendBtn");
            Assert.Equal(9u, Sent(server, 21602).GetUInt());
            ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl") != null; });
            Assert.Equal("Friend request sent to Cid.", Tip());
            CloseTip();
            // The black-list reply carries a failure key, which the tip shows as its text.
            Click(Card + "OnClickAddBlackBtn");
            Assert.Equal(9u, Sent(server, 21603).GetUInt());
            ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl") != null && Tip() == "Your black list is full."; });

            // Chat sets the chat window's target to role 9 and his name; the card is shown again
            // after chat and mail so that the next button can be clicked.
            Click(Card + "OnClickChatBtn");
            Assert.Equal(9u, ChatUI_Ctrl.Singletion.InputParam.m_RoleId);
            Assert.Equal("Cid", Label("UIRoot/UI_Chat/m_InputTarget"));
            UIMgr.ShowUISync(UIFlag.UI_Infocard);
            Click(Card + "OnClickMailBtn");
            Assert.True(UIMgr.IsUIShowing(UIFlag.UI_MailWriter));
            UIMgr.ShowUISync(UIFlag.UI_Infocard);
            // The cart takes goods the mall sells: the items and the mall's goods list come first.
            Game.ReceiveItems((30001, "Cap", 0, 0, 0), (30002, "Cape", 0, 0, 0));
            Game.ReceiveGoods(30001, 30002);
            // Buy all puts both of his items in the cart, keyed by their ids.
            Click(Card + "OnClickBuyAllBtn");
            Assert.True(UIMgr.IsUIShowing(UIFlag.UI_MallCart));
            Assert.Equal(new ushort[] { 30001, 30002 }, MallCartData.Data.Keys);

            void ReceiveEve()
            {
                // Message 5448 brings role 12 into view; two frames later, no player exists for
                // it.
                Game.Receive(5448, w => { w.AddUInt(12); w.AddPerfixString("Eve"); w.AddByte(2); w.AddByte(0); w.AddUShort(0); w.AddUShort(0); });
                Scene.Frames(2);
                Assert.Null(NewPlayer.GetPlayer(12));
            }
            ReceiveEve();
            // The same check runs again with the card closed.
            Click(Card + "OnClickCloseBtn");
            Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Infocard));
            ReceiveEve();
        }
        finally
        {
            Game.Stop();
        }
    }

    // A gift sent takes the item off the wish list; a failure and an unknown player show their tips.
    [Fact]
    public void CardWishRepliesUpdateTheListOrShowTheTip()
    {
        using ServerStandIn server = Connect(CardRules);
        try
        {
            MainLogic.RequestViewInfocard(9);
            ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_Infocard); });
            Scene.Frames(3);
            Click(Card + "m_WishBtn");
            UISimpleGrid wishes = GameObject.Find(Card + "m_WishControl/m_WishList/m_Grid").GetComponent<UISimpleGrid>();
            // Message 4883 for role 9 and item 40001 takes that wish off, so one of the two rows
            // remains.
            Game.Receive(4883, w => { w.AddUInt(9); w.AddUShort(40001); });
            Scene.Frames(1);
            Assert.Single(wishes.GridItems);
            Assert.Equal("Your gift has been sent.", Tip());

            CloseTip();
            // A failure reply carries a tips key, and the box shows its text.
            Game.Receive(4884, w => w.AddPerfixString("Mall_SendFail"));
            Assert.Equal("The gift could not be sent.", Tip());
            CloseTip();
            // 20203 uses the same form for a player the server could not find.
            Game.Receive(20203, w => w.AddPerfixString("Infocard_FindPlayerFail"));
            Assert.Equal("That player could not be found.", Tip());
        }
        finally
        {
            Game.Stop();
        }
    }

    // A world style takes the body's clips: standing, dressing up from the front or behind, and a
    // wing that makes the rider fly, who stands again when it is taken off while its clip loads;
    // the title shows the name and the dance group.
    [Fact]
    public void WorldStyleDressesTheBodyAndTheTitleShowsTheName()
    {
        Game.Start();
        Game.EnterWorld(7, "Ann");
        try
        {
            // The main player takes a PlayerWorldStyle and stands; dressing a wing plays
            // DressBehind.
            NewPlayer main = NewPlayer.MainPlayer;
            PlayerWorldStyle style = Assert.IsType<PlayerWorldStyle>(main.RoleStyle);
            Assert.Equal("Stand", style.OwnerAni.playing);
            main.gameObject.SendMessage("OnDressUp", ItemCloth_Type.ItemCloth_Type_Wing);
            Assert.Equal("DressBehind", style.OwnerAni.playing);
            // The title shows the role's name beside the dance group set here.
            main.RoleTitle.SetDanceGroup("Stars", 1);
            Assert.Equal("Ann", main.RoleTitle.transform.Find("m_NameLabel").GetComponent<UILabel>().text);
            Assert.Equal("Stars", main.RoleTitle.transform.Find("m_DanceGroup").GetComponent<UILabel>().text);

            // A rider is made as a logic player with a wing and set to fly in world style; after
            // three frames it moves by flying, and its Stand state plays the Fly_Idle clip.
            CEquipItem wing = new CEquipItem { ItemInfo = new CItemInfo { m_nType = 30001 }, ClothPos = ItemCloth_Type.ItemCloth_Type_Wing };
            NewPlayer rider = NewPlayer.CreateLogic(new BriefAttr { m_nRoleID = 8, m_strRoleName = "Dee" }, true, new List<CEquipItem> { wing }, null);
            rider.PlayerMoveType = PlayerMoveType.Fly;
            rider.CurrentStyle = PlayerStyleType.World;
            Scene.Frames(3);
            Assert.Equal(PlayerMoveType.Fly, rider.RoleStyle.RealMoveType);
            Assert.Equal("Fly_Idle", rider.RoleStyle.OwnerAni["Stand"].clip.name);
            Assert.Equal("Stand", rider.RoleStyle.OwnerAni.playing);

            // The wing goes on and straight off again before its clip has loaded; three frames
            // later, Stand holds AnimationLoader.StandWorldGirl again.
            rider.RoleStyle.ChangeMoveAnimation(ItemCloth_Type.ItemCloth_Type_Wing, wing);
            rider.RoleStyle.ChangeMoveAnimation(ItemCloth_Type.ItemCloth_Type_Wing, (CEquipItem)null);
            Scene.Frames(3);
            Assert.Equal(AnimationLoader.StandWorldGirl, rider.RoleStyle.OwnerAni["Stand"].clip.name);
        }
        finally
        {
            Game.Stop();
        }
    }

    // The ranking's page comes from the server into the grid's rows, under the column titles; a
    // row chosen is marked and shows its player's card; drags on the grid turn to the next pages and
    // back, each asked for.
    [Fact]
    public void RankingDetailFillsItsRowsAndShowsAPlayersCard()
    {
        using ServerStandIn server = Connect(CardRules +
            "on 21604 u8:2 u16:0 send 20252 u8:2 u16:12 u16:0 u16:2 u16:3 u32:9 u16:2 str:Cid str:30 u16:4 u32:8 u16:2 str:Dee str:20\n" +
            "on 21604 u8:2 u16:1 send 20252 u8:2 u16:12 u16:1 u16:1 u16:6 u32:6 u16:2 str:Eve str:10\n" +
            "on 21604 u8:2 u16:2 send 20252 u8:2 u16:12 u16:2 u16:1 u16:11 u32:5 u16:2 str:Fay str:5\n");
        try
        {
            // Opening with type 2, a title and two column names sends 21604 with type 2 and page
            // 0.
            UIMgr.ShowUISync(UIFlag.UI_RankingDetail, new RankingParam { m_nTypeId = 2, m_strTitle = "Stars", m_ColTitleNames = new List<string> { "Name", "Stars" } });
            NetReadBuffer request = Sent(server, 21604);
            Assert.Equal(2, request.GetByte());
            Assert.Equal(0, request.GetUShort());
            const string wnd = "UIRoot/UI_RankingDetail/";
            // The rows list is fetched again after the first turn, because a page may rebuild it.
            Transform grid = GameObject.Find(wnd + "m_DetailGrid").transform;
            RankingDetailItemList rows = grid.GetComponentInChildren<RankingDetailItemList>();
            ServerStandIn.Until(() => { Scene.Frames(1); return rows.Items.Count > 0; });
            Assert.Equal("Stars", Label(wnd + "m_Title"));
            Assert.Equal(new[] { "Name", "Stars" }, Texts(GameObject.Find(wnd + "m_ColTitles").transform, 2));
            // Page 1 of 3 reads 1/3. The first row shows its rank as sprite 3 and the second as
            // the label NO.4, and the third row is hidden because the page has only two entries.
            Assert.Equal("1/3", Label(wnd + "m_PageLabel"));
            Assert.Equal(new[] { "Dee", "20" }, Texts(rows.Items[1].transform.Find("m_DataLabels"), 2));
            Assert.Equal("3", rows.Items[0].transform.Find("m_RankSprite").GetComponent<UISprite>().spriteName);
            Assert.Equal("NO.4", rows.Items[1].transform.Find("m_RankLabel").GetComponent<UILabel>().text);
            Assert.False(rows.Items[2].gameObject.activeSelf);
            // No row is marked until one is clicked.
            Assert.False(rows.Items[1].transform.Find("m_SelectedSprite").gameObject.activeSelf);

            // Clicking a row marks that row alone and asks for its player's card, role 8.
            UICamera.Notify(rows.Items[1].transform.Find("OnClickRankingDetail").gameObject, "OnClick", null);
            Assert.True(rows.Items[1].transform.Find("m_SelectedSprite").gameObject.activeSelf);
            Assert.False(rows.Items[0].transform.Find("m_SelectedSprite").gameObject.activeSelf);
            Assert.Equal(8u, Sent(server, 21601).GetUInt());

            // Counts the page requests so far: only the one made on opening.
            int asked = 1;
            // A press, a horizontal drag and a release turn the page, with negative x going
            // forward and positive x going back. Each turn must send one more 21604 holding type 2
            // and the new page, and the label then reads page + 1 of 3, so page 1 shows 2/3.
            void Drag(float x, ushort page)
            {
                UICamera.Notify(grid.gameObject, "OnPress", true);
                UICamera.Notify(grid.gameObject, "OnDrag", new Vector2(x, 0f));
                UICamera.Notify(grid.gameObject, "OnPress", false);
                NetReadBuffer turned = server.Received(21604, ++asked)[asked - 1];
                Assert.Equal((2, page), (turned.GetByte(), turned.GetUShort()));
                ServerStandIn.Until(() => { Scene.Frames(1); return Label(wnd + "m_PageLabel") == page + 1 + "/3"; });
            }
            // Turns forward to pages 1 and 2, then back to 1 and 0, with each page's rule
            // answering with its own rows.
            Drag(-80f, 1);
            rows = grid.GetComponentInChildren<RankingDetailItemList>();
            Assert.Equal(new[] { "Eve", "10" }, Texts(rows.Items[0].transform.Find("m_DataLabels"), 2));
            Drag(-80f, 2);
            Assert.Equal("Fay", Texts(grid.GetComponentInChildren<RankingDetailItemList>().Items[0].transform.Find("m_DataLabels"), 1)[0]);
            Drag(80f, 1);
            Drag(80f, 0);
        }
        finally
        {
            Game.Stop();
        }
    }
}
