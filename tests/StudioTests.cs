/*
 * Tests the studio's create and interior windows, the share texts, the activity center's studio
 * share page and the recruit rewards, with the game running against ServerStandIn. The constructor
 * logs in, enters the world as Dancer, feeds a friend list holding Lily and names the three studio
 * items; Dispose undoes this and clears the static data the windows keep between tests. Rules
 * gives the server's replies to each studio request, while Game.Receive feeds other server
 * messages straight in, such as notices and refusals. Enter feeds the studio-entered message and
 * waits for the interior, and OpenCreate waits for the create window's open-theme reply. The Click
 * helpers step no frame, so tests step or poll themselves, and TakeBox reads the tips box and then
 * closes it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static Scene;

// The studio (its create window and its interior), the share texts, the studio share page of the
// activity center and the recruit rewards. The player is Dancer (1, level 10); Lily (2) is a friend.
public class StudioTests : IDisposable
{
    /// <summary>
    /// These player ids appear in the messages fed in; Me is also the player who enters the studio.
    /// </summary>
    private const uint Me = 1;
    private const uint Lily = 2;
    /// <summary>
    /// Path prefix of the interior window's children.
    /// </summary>
    private const string Interior = "UIRoot/UI_Studio_Interior/";

    // The server's replies to the studio's requests.
    private const string Rules =
        "on 20038 send 7210 u8:2\n" +
        "on 20045 send 20272\non 20045 send 7178 u32:2 str:Lily bool:false u8:1\n" +
        "on 20015 send 20122 u8:1\n" +
        "on 20080 send 7197 u8:4\n" +
        "on 20079 send 20386 u8:2\n" +
        "on 20017 send 7201 u8:1\n" +
        "on 20081 send 7182 u32:2\non 20081 send 20391 u32:2\n" +
        "on 20082 send 7214 i32:7200\n" +
        "on 20022 send 7212 u8:1\n" +
        "on 20058 send 7180\n" +
        "on 20013 send 6746 u8:2 u16:1 u8:0 i32:100 i32:0 u16:0\n";

    /// <summary>
    /// Made in the constructor and disposed in Dispose; xUnit makes a new instance for each test.
    /// </summary>
    private readonly ServerStandIn m_Server;

    public StudioTests()
    {
        Game.Start();
        m_Server = new ServerStandIn(Rules);
        m_Server.Connect(new GameMsg_C2S_Login());
        Game.EnterWorld(Me, "Dancer");
        // Feeds a friend list of one, Lily, so the invite panel has a row to select.
        Game.Receive(2324, w =>
        {
            w.AddUShort(1);
            w.AddUInt(Lily);
            w.AddPerfixString("Lily");
            w.AddByte(0);
            w.AddByte(0);
            w.AddBool(false);
            w.AddUShort(0);
            w.AddByte(0);
        });
        // Gives the three studio items by id and name, the names that appear in the tips about
        // them.
        Game.ReceiveItems((31020, "Studio card", 0, 0, 0), (31021, "Renewal token", 0, 0, 0), (31022, "Action token", 0, 0, 0));
    }

    public void Dispose()
    {
        // 6747 is fed with false before stopping, undoing the true that some tests feed.
        Game.Receive(6747, w => { w.AddByte(2); w.AddBool(false); });
        m_Server.Dispose();
        Game.Stop();
        // The studio, friend, activity and cart data are static and would otherwise carry over
        // into the next test.
        StudioData.ClearStudioData();
        FriendData.m_FriendList.Clear();
        AllActivityData.m_StudioShareActivitiInfo = new CStudioShareActivityInfo();
        MallCartData.Clear();
    }

    // My multiple studio is open: its theme is marked and entered; once it closes, a theme creates.
    [Fact]
    public void TheCreateWindowEntersMyStudioOrCreatesOne()
    {
        // The themes come in this order; only Multiple, items[1], is marked as the theme of the
        // studio already open.
        StudioUI_CreateItem[] items = OpenCreate();
        Assert.Equal(new[] { StudioType.Single, StudioType.Multiple, StudioType.Lover, StudioType.Star }, Array.ConvertAll(items, i => i.GetStudioType()));
        Assert.False(Marked(items[0]) || Marked(items[2]) || Marked(items[3]));

        // Clicking the marked theme enters my studio with type 2; the closing notice 7212 then
        // clears the mark, after which a click on Single creates a studio with type 1.
        Click(items[1], "OnBtnClickEvent");
        Assert.Equal(2, m_Server.Received(20085, 1)[0].GetByte());
        Game.Receive(7212, w => w.AddByte(1));
        Assert.False(Marked(items[1]));
        Click(items[0], "OnBtnClickEvent");
        Assert.Equal(1, m_Server.Received(20024, 1)[0].GetByte());

        // Back returns to the world.
        Click("UIRoot/UI_Studio_Create/OnBackBtnClickEvent");
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_World));
    }

    [Fact]
    public void TheCreateWindowsRefusalsShowTheirTips()
    {
        StudioUI_CreateItem[] items = OpenCreate();
        // Lovers' needs a couple, and Single is refused while the multiple studio is open; only
        // after the closing notice does Star reach the card check, whose Yes opens the mall cart.
        Click(items[2], "OnBtnClickEvent");
        Assert.Equal("Only couples can take a lovers' studio.", TakeBox("m_BtnOK"));
        Click(items[0], "OnBtnClickEvent");
        Assert.Equal("You already have a studio of another theme open.", TakeBox("m_BtnOK"));

        Game.Receive(7212, w => w.AddByte(1));
        Click(items[3], "OnBtnClickEvent");
        Assert.Equal("You have no Studio card. Buy some?", TakeBox("m_BtnYes"));
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_MallCart));

        // Refusals fed as server messages each show their own tip.
        foreach ((ushort code, byte error, string tip) in new (ushort, byte, string)[] { (7170, 9, "All studios are taken. Try again later."),
            (7174, 6, "You have a studio of another theme open.") })
        {
            Game.Receive(code, w => w.AddByte(error));
            Assert.Equal(tip, TakeBox("m_BtnOK"));
        }
        Game.Receive(7211, w => { });
        Assert.Equal("Your studio's information cannot be read now.", TakeBox("m_BtnOK"));
        // None of the refusal paths sent a create request.
        Assert.Empty(m_Server.Received(20024));
    }

    // The host shows the studio and its players, invites Lily and asks her to leave.
    [Fact]
    public void TheHostInvitesAndKicksAPlayer()
    {
        Enter(StudioType.Multiple, true);
        // The entered studio shows its name, its id 501 and the begin label, and its only player
        // is the host.
        Assert.Equal(new[] { "Studio A", "501", "Begin" }, new[] { Text("m_StudioNameLabel"), Text("m_StudioIdLabel"), Text("m_BeginLabel") });
        Assert.Equal(new[] { "Dancer: Host" }, Players());

        // Opening the invite panel lists Lily; selecting her and inviting sends the count 1, her
        // id and the studio invitee type.
        Click(Interior + "m_InviteImageBtn");
        GameObject lily = GameObject.Find(Interior + "m_InviteCtrl/m_FriendPrefab(Clone)");
        Assert.Equal("Lily", lily.GetComponent<UILabel>().text);
        Click(lily);
        Click(Interior + "m_InviteCtrl/OnClickInvite");
        NetReadBuffer invite = m_Server.Received(20045, 1)[0];
        Assert.Equal(new object[] { (ushort)1, Lily, (byte)InviteeType.Studio }, new object[] { invite.GetUShort(), invite.GetUInt(), invite.GetByte() });
        // The rule answers with a sent notice and with Lily joining, so the list grows to two
        // before the tip is read.
        ServerStandIn.Until(() => { Scene.Frames(1); return Players().Length == 2; });
        Assert.Equal("Your invitation has been sent.", TakeBox("m_BtnOK"));
        Assert.Null(GameObject.Find(Interior + "m_InviteCtrl"));
        Assert.Equal(new[] { "Dancer: Host", "Lily: Not ready" }, Players());

        // Lily's row is taken as the list's third child; kicking sends her id, and the rule's
        // replies remove her.
        Click(GameObject.Find(Interior + "m_PlayerList").transform.GetChild(2).Find("OnClickKick").gameObject);
        Assert.Equal(Lily, m_Server.Received(20081, 1)[0].GetUInt());
        ServerStandIn.Until(() => { Scene.Frames(1); return Players().Length == 1; });
    }

    // The host changes the curtain, begins, does a group action, cancels, renews, and quits.
    [Fact]
    public void TheHostBeginsChangesTheSceneRenewsAndQuits()
    {
        Enter(StudioType.Multiple, true);
        // Changing the curtain sends index 1; beginning sends the Begin state, and the label
        // turning to Cancel shows the reply has arrived.
        Click(Interior + "m_ChangeCurtainImageBtn");
        Assert.Equal(1, m_Server.Received(20015, 1)[0].GetByte());
        Click(Interior + "m_BeginImageBtn");
        Assert.Equal((byte)StudioState.Begin, m_Server.Received(20080, 1)[0].GetByte());
        ServerStandIn.Until(() => { Scene.Frames(1); return Text("m_BeginLabel") == "Cancel"; });
        Assert.True(StudioData.m_StudioBegin);
        Assert.Equal(1, StudioData.m_CurtainIndex);

        Transform grid = GameObject.Find(Interior + "m_StudioUIActionList/m_ItemGrid").transform;
        // The action grid's child at index 2 is action 02.
        Assert.Equal("02", grid.GetChild(2).Find("m_ActionID").GetComponent<UILabel>().text);
        // Without an Action token the group action only offers to buy one; after 7201 is fed, the
        // same click sends action 1.
        Click(grid.GetChild(1).Find("OnActionClickEvent").gameObject);
        Assert.Equal("You have no Action token. Buy some?", TakeBox("m_BtnNo"));
        Game.Receive(7201, w => w.AddByte(1));
        Click(grid.GetChild(1).Find("OnActionClickEvent").gameObject);
        Assert.Equal(1, m_Server.Received(20017, 1)[0].GetByte());
        Assert.Equal(1, StudioData.m_GroupActionID);
        // A second click on begin cancels, sending Ready.
        Click(Interior + "m_BeginImageBtn");
        Assert.Equal((byte)StudioState.Ready, m_Server.Received(20080, 2)[1].GetByte());

        // The renewal reply carries 7200 seconds, more than the 3600 the studio was entered with.
        Click(Interior + "m_RenewalsImageBtn");
        m_Server.Received(20082, 1);
        ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl") != null; });
        Assert.Equal("Your studio has been renewed.", TakeBox("m_BtnOK"));
        Assert.True(StudioData.m_StudioTimeRemain > 7000);

        // Leaving asks first; Yes sends the leave request, and its reply brings back the create
        // window with the studio id cleared.
        Click(Interior + "OnBackClickEvent");
        Assert.Equal("Leave the studio?", TakeBox("m_BtnYes"));
        m_Server.Received(20058, 1);
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_Studio_Create); });
        Assert.Equal(0u, StudioData.m_StudioId);
    }

    [Fact]
    public void AGuestGetsReadyInsteadOfBeginning()
    {
        // A guest's button reads Ready and sends Prepare instead of a begin request.
        Enter(StudioType.Multiple, false);
        Assert.Equal("Ready", Text("m_BeginLabel"));
        Click(Interior + "m_BeginImageBtn");
        Assert.Equal((byte)StudioPlayerState.Prepare, m_Server.Received(20079, 1)[0].GetByte());
        ServerStandIn.Until(() => { Scene.Frames(1); return Text("m_BeginLabel") == "Cancel"; });
    }

    // A photo hides the interface while it is taken; its share reports the studio; the bag and the
    // mall open from the studio, each window keeping its camera; the host closes it for everyone.
    [Fact]
    public void ThePhotoIsSharedAndTheHostClosesTheStudio()
    {
        Game.Receive(6747, w => { w.AddByte(2); w.AddBool(true); });
        Enter(StudioType.Multiple, true);
        // The preview is absent in the click's own frame and appears after the next one.
        Click(Interior + "m_CaptureDock/PhotoCaptureControl/OnClickCapture");
        Assert.Null(GameObject.Find(Interior + "m_PreviewUI"));
        Scene.Frames(1);
        Assert.NotNull(GameObject.Find(Interior + "m_PreviewUI"));
        // A share reported as succeeding with 2 sends the share type 2, the studio theme and 1;
        // the rule's reply opens the reward window.
        MainLogic.ShareSuc("2&");
        NetReadBuffer share = m_Server.Received(20013, 1)[0];
        Assert.Equal(new object[] { (byte)2, (byte)StudioType.Multiple, 1 }, new object[] { share.GetByte(), share.GetByte(), share.GetInt() });
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_RewardWithVip); });

        // Toggling names hides the player's title and relabels the button to show them again.
        Click(Interior + "OnShowNameClickEvent");
        Assert.Equal("Show names", Text("m_ShowNameLabel"));
        Assert.False(NewPlayer.MainPlayer.RoleTitle.gameObject.activeSelf);
        // The bag replaces the interior, which is shown again before the mall opens.
        Click(Interior + "OnOpenItemBagClickEvent");
        Scene.Frames(1);
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_ItemBag));
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Studio_Interior));
        UIMgr.ShowUISync(UIFlag.UI_Studio_Interior);
        Click(Interior + "OnOpenMallClickEvent");
        Scene.Frames(1);
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_Mall));
        // The capture control moves to the mall's share dock and returns to the interior's dock
        // when the mall closes.
        Assert.NotNull(GameObject.Find("UIRoot/UI_Mall/m_ShareDock/PhotoCaptureControl"));
        Click("UIRoot/UI_Mall/OnClick_Return");
        Scene.Frames(1);
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_Studio_Interior));
        Assert.NotNull(GameObject.Find(Interior + "m_CaptureDock/PhotoCaptureControl"));

        // Closing asks about everyone; the reply, 7212, brings back the create window with the
        // host's notice.
        Click(Interior + "m_CloseImageBtn");
        Assert.Equal("Close the studio for everyone?", TakeBox("m_BtnYes"));
        m_Server.Received(20022, 1);
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_Studio_Create) && GameObject.Find("TipsBoxControl") != null; });
        Assert.Equal("The host has closed the studio.", TakeBox("m_BtnOK"));
    }

    // Each refused request shows its tip; a failed invitation opens the invite panel again; a
    // lovers' studio without a partner invites nobody; the closing notice offers the renewal.
    [Fact]
    public void TheInteriorsRefusalsShowTheirTips()
    {
        Enter(StudioType.Lover, true);
        // A refusal fed with no body still shows its tip.
        Game.Receive(20315, w => { });
        Assert.Equal("You cannot leave the studio now.", TakeBox("m_BtnOK"));
        foreach ((ushort code, byte error, string tip) in new (ushort, byte, string)[] { (20145, 2, "Only the host can close the studio."),
            (20390, 4, "You cannot ask yourself to leave."), (20121, 3, "The curtain cannot change once the photo has begun."),
            (20130, 3, "Begin the photo first."), (20387, 3, "Not every player is ready."), (20385, 2, "The photo has begun already."),
            (20392, 4, "You do not have the Renewal tokens it takes."), (20271, 7, "Your friend is busy elsewhere.") })
        {
            // Each code fed with its error byte shows its own tip, one box at a time.
            Game.Receive(code, w => w.AddByte(error));
            Assert.Equal(tip, TakeBox("m_BtnOK"));
        }
        // The friend-busy refusal, last in the loop, leaves the invite panel open again.
        Assert.NotNull(GameObject.Find(Interior + "m_InviteCtrl"));

        // In a lovers' studio without a partner, the invite button only shows the couples tip.
        Click(Interior + "m_InviteImageBtn");
        Assert.Equal("Only couples can take a lovers' studio.", TakeBox("m_BtnOK"));
        // The notice's 299 seconds read as 4 minutes, so the minutes are rounded down; Yes leads
        // to the offer of a Renewal token, and No leaves no renewal sent.
        Game.Receive(7208, w => { w.AddByte(1); w.AddInt(299); });
        Assert.Equal("Your studio closes in 4 minutes. Renew it?", TakeBox("m_BtnYes"));
        Assert.Equal("You have no Renewal token. Buy some?", TakeBox("m_BtnNo"));
        Assert.Empty(m_Server.Received(20082));
    }

    // The text shared with a photo: the setting's, or a share activity's while sharing from its
    // place still earns the first-share reward.
    [Fact]
    public void TheShareTextsComeFromTheSettingOrTheActivity()
    {
        // With no share place, the text is the setting's.
        string social = ShareContentFactory.GetShareContent(ShareUIFlag.None).GetContent();
        Assert.Equal("Dancing in the studio!", social);
        Activities(true);
        // An open activity alone changes neither the Studio text nor the Mall text.
        Assert.Equal(social, ShareContentFactory.GetShareContent(ShareUIFlag.Studio).GetContent());
        Assert.Equal(social, ShareContentFactory.GetShareContent(ShareUIFlag.Mall).GetContent());
        // Once 6747 is fed with true, the Studio place may share and uses the activity's third
        // text.
        Game.Receive(6747, w => { w.AddByte(2); w.AddBool(true); });
        Assert.True(ShareContentFactory.GetShareContent(ShareUIFlag.Studio).CanShare());
        Assert.Equal("My studio photo!", ShareContentFactory.GetShareContent(ShareUIFlag.Studio).GetContent());
    }

    // The activity center's studio share page: the activity's texts, its reward levels with their
    // goods, the VIP button for a player without VIP, and the way to the studio.
    [Fact]
    public void TheStudioSharePageShowsItsRewardsAndLeadsToTheStudio()
    {
        Activities(true);
        UIMgr.ShowUISync(UIFlag.UI_ActivityCenter);
        ShareUI_StudioRewardItem[] levels = null;
        // Polls until both reward levels and the second level's goods are laid out.
        ServerStandIn.Until(() =>
        {
            Scene.Frames(1);
            levels = GameObject.Find("UIRoot/UI_ActivityCenter").GetComponentsInChildren<ShareUI_StudioRewardItem>();
            return levels.Length == 2 && levels[1].GetComponentsInChildren<GlobUI_GoodsItem>().Length == 1;
        });
        const string Page = "UIRoot/UI_ActivityCenter/m_StudioShareReward/";
        Assert.Equal(new[] { "The activity is on.", "Photo week", "Share a studio photo." }, new[] { Label(Page + "m_ActiveTime"), Label(Page + "m_ActiveTitle"), Label(Page + "m_ActiveContent") });
        Assert.Equal(new[] { "Share a photo", "VIP bonus" }, Array.ConvertAll(levels, l => Scene.Part<UILabel>(l, "m_RewardTarget").text));
        // The first level's gold and its one item give two goods; the VIP level's bound M-coins
        // carry the VIP mark, and that level sits below the first.
        Assert.Equal(2, levels[0].GetComponentsInChildren<GlobUI_GoodsItem>().Length);
        Assert.True(levels[1].GetComponentInChildren<GlobUI_GoodsItem>().transform.Find("m_VipMark").gameObject.activeSelf);
        Assert.True(levels[1].transform.localPosition.y < levels[0].transform.localPosition.y);

        // The player has no VIP, so the VIP button opens the VIP window; the studio button swaps
        // the activity center for the create window.
        Click(Page + "OnClickVipBtn");
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_VIP));
        Click(Page + "OnClickStudioBtn");
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_Studio_Create); });
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_ActivityCenter));
    }

    [Fact]
    public void AClosedStudioActivityHidesTheWayToTheStudio()
    {
        // A closed activity shows its over text and has no button to the studio.
        Activities(false);
        UIMgr.ShowUISync(UIFlag.UI_ActivityCenter);
        Assert.Equal("The activity is over.", Label("UIRoot/UI_ActivityCenter/m_StudioShareReward/m_ActiveTime"));
        Assert.Null(GameObject.Find("UIRoot/UI_ActivityCenter/m_StudioShareReward/m_BtnGoToStudio"));
        Assert.False(AllActivityData.m_StudioShareActivitiInfo.m_ActivityOpen);
    }

    // The inviter's info: 3 players brought in, the reward for 1 taken, the one for 5 not yet, and
    // a daily reward; a reward taken while the window is open shows as taken.
    [Fact]
    public void TheRecruitWindowShowsEachKindOfRewardAndCloses()
    {
        // The fed info holds the code ABC, 3 players brought in, then two level rewards and one
        // daily reward.
        Game.Receive(6717, w =>
        {
            w.AddPerfixString("ABC");
            w.AddUInt(3);
            w.AddUShort(0);
            w.AddUShort(2);
            Recruit(w, 2, 5, RecruitRewardFlag.UnRecivied, 0, 50);
            Recruit(w, 1, 1, RecruitRewardFlag.HaveReward, 100, 0);
            w.AddUShort(1);
            Recruit(w, 1, 1, RecruitRewardFlag.UnReward, 20, 0);
        });
        UIMgr.ShowUISync(UIFlag.UI_Recruit);
        Scene.Frames(1);
        const string Panel = "UIRoot/UI_Recruit/m_RewardCtrl/";
        Assert.Equal("You have brought in 3 players.", Label(Panel + "m_SubTitleLabel"));
        // The row for 1 player comes first, though it was sent second.
        Assert.Equal(new[] { "1 player(s): Gold*100 (taken)", "5 player(s): Bound M-coins*50 (not yet)" }, Rows());
        // 6720 with level 2 marks that reward as taken while the window is open.
        Game.Receive(6720, w => w.AddByte(2));
        Assert.Equal("5 player(s): Bound M-coins*50 (taken)", Rows()[1]);

        // Opening again with the Cycle type shows the daily list, without the subtitle.
        UIMgr.ShowUISync(UIFlag.UI_Recruit, (long)RecruitRewardType.Cycle);
        Assert.Equal("Daily rewards", Label(Panel + "m_TitleLabel"));
        Assert.Null(GameObject.Find(Panel + "m_SubTitleObejct"));
        Assert.Equal(new[] { "1 player(s): Gold*20 (can be taken)" }, Rows());
        Click(Panel + "OnClickCloseBtn");
        Assert.Null(GameObject.Find("UIRoot/UI_Recruit/m_RewardCtrl"));
    }

    private static void Recruit(NetWriteBuffer w, byte level, uint target, RecruitRewardFlag flag, int gold, int bound)
    {
        // A reward row is written as its level, target count and flag, then the reward itself.
        w.AddByte(level);
        w.AddUInt(target);
        w.AddByte((byte)flag);
        Reward(w, 0, gold, bound);
    }

    private static string[] Rows()
    {
        List<string> rows = new List<string>();
        // Every label under the list counts as one row, in child order.
        foreach (UILabel row in GameObject.Find("UIRoot/UI_Recruit/m_RewardCtrl/m_RewardItemList").GetComponentsInChildren<UILabel>())
            rows.Add(row.text);
        return rows.ToArray();
    }

    // The activities the server sends after the login: the studio share open with two reward
    // levels, or closed.
    private static void Activities(bool studioOpen)
    {
        // Two leading zero bytes, then the studio share's activity type or 0, the activity's
        // fields only when open, and four trailing zero fields.
        Game.Receive(6670, w =>
        {
            w.AddByte(0);
            w.AddByte(0);
            w.AddByte(studioOpen ? (byte)EActivityType.AT_STUDIOSHARE : (byte)0);
            if (studioOpen)
            {
                w.AddBool(false);
                w.AddInt(0);
                w.AddPerfixString("");
                w.AddPerfixString("");
                w.AddBool(true);
                w.AddBool(true);
                w.AddBool(false);
                foreach (string s in new[] { "Photo week", "Share a studio photo.", "My studio photo!" })
                    w.AddPerfixString(s);
                // Two reward levels: gold 100 with item 5, and a VIP level, type 1, with 20 bound
                // M-coins.
                w.AddUShort(2);
                w.AddPerfixString("Share a photo");
                w.AddUShort(1);
                Reward(w, 0, 100, 0, 5);
                w.AddPerfixString("VIP bonus");
                w.AddUShort(1);
                Reward(w, 1, 0, 20);
            }
            w.AddUInt(0);
            w.AddUShort(0);
            w.AddUInt(0);
            w.AddUShort(0);
        });
    }

    // A RewardItemAndMoney: its type, gold, bound M-coins and one of each item given.
    private static void Reward(NetWriteBuffer w, byte type, int gold, int bound, params ushort[] items)
    {
        w.AddByte(type);
        w.AddInt(gold);
        w.AddInt(bound);
        // Each item is written as its id, a count of 1 and a zero int.
        w.AddUShort((ushort)items.Length);
        foreach (ushort item in items)
        {
            w.AddUShort(item);
            w.AddUShort(1);
            w.AddInt(0);
        }
    }

    // The studio the server says the player has entered (EnterStudioSuc): 501, ready, 3600 seconds
    // left, with the player alone in it.
    private static void Enter(StudioType type, bool host)
    {
        // The fields are id, name, theme, state and seconds left, then a player list of one: the
        // player, with the host flag.
        Game.Receive(7176, w =>
        {
            w.AddUInt(501);
            w.AddPerfixString("Studio A");
            w.AddByte((byte)type);
            w.AddByte((byte)StudioState.Ready);
            w.AddInt(3600);
            w.AddUShort(1);
            w.AddUInt(Me);
            w.AddPerfixString("Dancer");
            w.AddBool(host);
            w.AddByte((byte)StudioPlayerState.Ready);
        });
        // Polls until the interior shows, then steps two more frames before the tests read it.
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_Studio_Interior); });
        Scene.Frames(2);
    }

    private static string[] Players()
    {
        List<string> rows = new List<string>();
        // Each player row reads as name, colon, state.
        foreach (StudioUI_PlayerItem row in GameObject.Find(Interior + "m_PlayerList").GetComponentsInChildren<StudioUI_PlayerItem>())
            rows.Add(Scene.Part<UILabel>(row, "m_NameLabel").text + ": " + Scene.Part<UILabel>(row, "m_StateLabel").text);
        return rows.ToArray();
    }

    // The themes, once the server has told which of them is open.
    private StudioUI_CreateItem[] OpenCreate()
    {
        UIMgr.ShowUISync(UIFlag.UI_Studio_Create);
        StudioUI_CreateItem[] items = GameObject.Find("UIRoot/UI_Studio_Create").GetComponentsInChildren<StudioUI_CreateItem>();
        // Opening sends one request for the open theme; the wait ends once the first theme is
        // unmarked.
        m_Server.Received(20038, 1);
        ServerStandIn.Until(() => { Scene.Frames(1); return !Marked(items[0]); });
        return items;
    }

    private static bool Marked(StudioUI_CreateItem item)
    {
        // The theme's mark is the activity of its m_Select child.
        return item.transform.Find("m_Select").gameObject.activeSelf;
    }

    private static string Text(string child)
    {
        return Label(Interior + child);
    }

    // The tips box's text, after which the button closes it.
    private static string TakeBox(string button)
    {
        // A frame after the click lets the box close before the next one is read.
        string text = Label("TipsBoxControl/m_LabelContent");
        Click("TipsBoxControl/" + button);
        Scene.Frames(1);
        return text;
    }

    private static void Click(Component owner, string child)
    {
        Click(owner.transform.Find(child).gameObject);
    }

    private static void Click(string path)
    {
        Click(GameObject.Find(path));
    }

    private static void Click(GameObject go)
    {
        // No frame is stepped here; callers step or poll as they need.
        UICamera.Notify(go, "OnClick", null);
    }
}
