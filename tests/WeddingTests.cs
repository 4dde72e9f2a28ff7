/*
 * Drives the wedding hall end to end. Each test starts a game, connects m_Server with the Rules
 * replies and enters the world as Me, then clicks through the hall, its room list, the bless card
 * or a created room. It then reads back the requests m_Server received and the labels, styles and
 * components that result. BeCouple feeds the couple reply that creating a room and showing one's
 * own card build on, OpenHall waits until both lists are filled, and EnterCreatedRoom needs both.
 * Dispose stops the game and empties the static couple, room, animation and cart data, so no test
 * sees another's state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static Scene;

// The wedding hall, its rooms and the bless card. The player (1, a boy) has Partner (2) for a
// couple, pair 9.
public class WeddingTests : IDisposable
{
    /// <summary>
    /// Id used when entering the world and again as the first id in the wedding start message, so
    /// the main player is one of the pair that marries.
    /// </summary>
    private const uint Me = 1;

    /// <summary>
    /// Each line is one reply rule: after on comes a request code and, where given, the leading
    /// fields a request must carry to match; after send come the reply code and its typed fields.
    /// So ranking pages 0 and 1 get different replies, the card request answers only pair ids 21
    /// and 9, and room 302 with an empty password draws the wrong-password key.
    /// </summary>
    private const string Rules =
        "on 20043 send 20264 u16:2 u32:21 str:Alan str:Bella u32:300 u32:22 str:Carl str:Dora u32:120\n" +
        "on 20031 u16:0 send 20210 u16:0 u16:7 u16:2 u16:1 u32:21 str:Alan str:Bella u32:300 u16:2 u32:22 str:Carl str:Dora u32:120\n" +
        "on 20031 u16:1 send 20210 u16:1 u16:7 u16:1 u16:7 u32:23 str:Ed str:Fay u32:50\n" +
        "on 20033 u32:21 send 20215 u32:21 u32:10011 str:Alan u32:10012 str:Bella u32:0 u32:1704110400 u32:1706788800 u32:300 i32:1 u32:999 str:Forever\n" +
        "on 20033 u32:9 send 20215 u32:9 u32:1 str:Dancer u32:2 str:Partner u32:0 u32:1704110400 u32:1706788800 u32:50 i32:0 u32:600 str:Us\n" +
        "on 20039 u32:10011 send 5448 u32:10011 str:Alan u8:1 u8:1 u16:0 u16:0\n" +
        "on 20039 u32:10012 send 5448 u32:10012 str:Bella u8:2 u8:1 u16:0 u16:0\n" +
        "on 21412 send 20356 u16:2 u32:301 str:Open str:Alan str:Bella bool:false u32:302 str:Locked str:Carl str:Dora bool:true\n" +
        "on 21413 u32:302 str:\"\" send 20404 str:Wedding_WrongPwd\n" +
        "on 21411 send 5411 u32:303 str:\"Our day\" str:\"\" u8:1 u32:1 u32:2 u32:0 u32:600 u16:2 " +
        "u32:1 str:Dancer bool:true u16:10 bool:false u16:0 u8:1 u32:2 str:Partner bool:false u16:10 bool:false u16:0 u8:2\n";

    /// <summary>
    /// Received(code, n) hands back the bodies sent under a code as read buffers, which the tests
    /// read field by field in the order the client wrote them.
    /// </summary>
    private readonly ServerStandIn m_Server;

    public WeddingTests()
    {
        // The game starts first, then the login goes out through m_Server, then the world is
        // entered as Me under the name that the player's own card later shows as groom.
        Game.Start();
        m_Server = new ServerStandIn(Rules);
        m_Server.Connect(new GameMsg_C2S_Login());
        Game.EnterWorld(Me, "Dancer");
    }

    // The role's couple and room go with it, as a fresh run of the program starts without them.
    public void Dispose()
    {
        m_Server.Dispose();
        Game.Stop();
        // Cleared on top of Game.Stop, so a couple from BeCouple or the room id from
        // EnterCreatedRoom cannot carry into a test that expects none, such as the one whose
        // create button must be disabled.
        CoupleData.ClearCoupleCache();
        MyWeddingRoomData.m_PlayerList.Clear();
        MyWeddingRoomData.m_PlayerInfoList.Clear();
        MyWeddingRoomData.m_WeddingRoomId = 0;
        AnimationLoader.ClearWeddingOutSceneAnimation();
        MallCartData.Clear();
    }

    // A couple may create a room; the ranking and the record arrive, and a record shows its card.
    [Fact]
    public void TheHallShowsTheCoupleStateTheRankingAndTheRecord()
    {
        // Without a couple the create button stays disabled, as the last test checks.
        BeCouple();
        WeddingHallUI_Control hall = OpenHall();
        Assert.True(Scene.Part<UIImageButton>(hall, "m_CreateRoom").isEnabled);
        // Review stays hidden while the couple is unmarried; the wedding start test shows the
        // married case.
        Assert.False(hall.transform.Find("m_ReviewWedding").gameObject.activeSelf);
        // Opening the hall asked for ranking page 0; the page 0 rule filled the rows checked next.
        Assert.Equal(0, m_Server.Received(20031, 1)[0].GetUShort());
        // Each entry carries its rank as a number, shown padded to three digits: 1 reads 001, and
        // on the second page 7 reads 007.
        Assert.Equal(new[] { "001", "Alan", "Bella", "300" }, Labels(RankRow(hall, 0), "m_RankId", "m_GroomName", "m_BrideName", "m_BlessingValue"));
        Assert.Equal(new[] { "002", "Carl", "Dora", "120" }, Labels(RankRow(hall, 1), "m_RankId", "m_GroomName", "m_BrideName", "m_BlessingValue"));
        Assert.Equal("1/2", Scene.Part<UILabel>(hall, "m_PageLabel").text);
        Assert.False(hall.transform.Find("m_RankingList/m_LoadingAni").gameObject.activeSelf);

        // The second cloned row of the record list holds the second pair of the 20264 reply that
        // the 20043 rule sends.
        Transform record = Row(hall.transform.Find("m_WeddingStatusList"), 1);
        Assert.Equal(new[] { "Carl", "Dora", "120" }, Labels(record, "m_GroomName", "m_BrideName", "m_BlessingValue"));
        // A record asks for its card by the pair id, 22 here, not by its place in the list.
        UICamera.Notify(record.gameObject, "OnClick", null);
        Assert.Equal(22u, m_Server.Received(20033, 1)[0].GetUInt());

        Click("UIRoot/UI_WeddingHall/OnClickBackBtn");
        // Hiding can finish a frame or more later, so frames are stepped until the hall is gone
        // before checking that the world window is back.
        ServerStandIn.Until(() => { Scene.Frames(1); return !UIMgr.IsUIShowing(UIFlag.UI_WeddingHall); });
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_World));
    }

    // A drag to the left turns the ranking to its second page, which is asked for.
    [Fact]
    public void DraggingTheRankingTurnsToTheNextPage()
    {
        WeddingHallUI_Control hall = OpenHall();
        Transform grid = hall.transform.Find("m_RankingList/m_RankGrid");
        // Press, leftward drag and release make one swipe; the hall then asks for page 1, the
        // second request of that code after the one sent on opening.
        UICamera.Notify(grid.gameObject, "OnPress", true);
        UICamera.Notify(grid.gameObject, "OnDrag", new Vector2(-80f, 0f));
        UICamera.Notify(grid.gameObject, "OnPress", false);
        Assert.Equal(1, m_Server.Received(20031, 2)[1].GetUShort());
        // The reply arrives later, so frames run until the page label turns.
        ServerStandIn.Until(() => { Scene.Frames(1); return Scene.Part<UILabel>(hall, "m_PageLabel").text == "2/2"; });
        // The first page's cell is hidden, not removed, and the second page's rows sit under the
        // grid's second cloned cell.
        Assert.False(Row(grid, 0).gameObject.activeSelf);
        Assert.Equal(new[] { "007", "Ed", "Fay", "50" }, Labels(Row(Row(grid, 1), 0), "m_RankId", "m_GroomName", "m_BrideName", "m_BlessingValue"));
    }

    // A row's options close on the block, or view the couple's card with both their models; the
    // closed card takes no person's info that another screen asked for.
    [Fact]
    public void ARankingRowViewsTheBlessCard()
    {
        WeddingHallUI_Control hall = OpenHall();
        GameObject options = hall.transform.Find("m_RankingList/m_OptionList").gameObject;
        // Every row opens the same option list; clicking the block behind it closes the list and
        // sends nothing.
        UICamera.Notify(RankRow(hall, 1).Find("OnClickShowOption").gameObject, "OnClick", null);
        Assert.True(options.activeSelf);
        Click("UIRoot/UI_WeddingHall/m_RankingList/m_OptionList/OnBlockClickEvent");
        Assert.False(options.activeSelf);

        // Scan on the first row's options asks for the card of pair 21 and closes the list.
        UICamera.Notify(RankRow(hall, 0).Find("OnClickShowOption").gameObject, "OnClick", null);
        Click("UIRoot/UI_WeddingHall/m_RankingList/m_OptionList/OnScanClickEvent");
        Assert.False(options.activeSelf);
        Assert.Equal(21u, m_Server.Received(20033, 1)[0].GetUInt());
        // Ready once both models play a couple clip.
        ServerStandIn.Until(() => { Scene.Frames(1); return CoupleClip("Alan") != null && CoupleClip("Bella") != null; });
        // The groom's clip carries _Boy and the bride's _Girl; with those removed both must name
        // the same couple clip.
        Assert.Equal(CoupleClip("Alan").Replace("_Boy", ""), CoupleClip("Bella").Replace("_Girl", ""));
        WeddingBlessCard_Control card = GameObject.Find("UIRoot/UI_WeddingBlessCard").GetComponent<WeddingBlessCard_Control>();
        // These fields come from the 20215 reply for pair 21, the two times shown as dates and the
        // rank value 1 as is.
        Assert.Equal(new[] { "Alan", "Bella", "2024-01-01", "2024-02-01", "300", "1", "999", "Forever" },
            Labels(card.transform, "m_groomName", "m_brideName", "m_coupleData", "m_marriageData", "m_blessValue", "m_rankValue", "m_intimacyValue", "m_loveDeclaration"));
        // The card asks for each model's player info in order, groom first, by the role ids from
        // the card reply; each 5448 answer builds a model named after that player.
        Assert.Equal(new uint[] { 10011, 10012 }, m_Server.Received(20039, 2).ConvertAll(b => b.GetUInt()));
        NewPlayer groom = GameObject.Find("Alan").GetComponent<NewPlayer>();
        // The card's scrutinize control targets the groom's model, which keeps the world style.
        Assert.Same(groom, Scene.Part<PlayerScrutinizeControl>(card, "m_ScrutinizeControl").TargetPlayer);
        Assert.IsType<PlayerWorldStyle>(groom.RoleStyle);
        // The bride's model sits on the UI layer, so it is drawn in the card and not in the world.
        Assert.Equal((int)GameLayer.Player_UI, GameObject.Find("Bella").layer);

        Click("UIRoot/UI_WeddingBlessCard/OnClickCloseBtn");
        Scene.Frames(1);
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_WeddingBlessCard));
        // Closing the card destroys both models.
        Assert.Null(GameObject.Find("Alan"));
        Assert.Null(GameObject.Find("Bella"));
        // A late player-info answer for someone else, as another screen might ask for, must not
        // build a model once the card is closed.
        Game.Receive(5448, w => { w.AddUInt(12); w.AddPerfixString("Eve"); w.AddByte(2); w.AddByte(0); w.AddUShort(0); w.AddUShort(0); });
        // Two frames give any load the chance to happen before asserting that none did.
        Scene.Frames(2);
        Assert.Null(GameObject.Find("Eve"));
    }

    // An open room is entered as it is; a locked one takes a password without Chinese, which the
    // server may refuse.
    [Fact]
    public void ALockedRoomAsksForItsPassword()
    {
        WeddingHallUI_Control hall = OpenHall();
        // Entering the hall's room view asks for the room list; the 20356 reply yields one cloned
        // row per room.
        Click("UIRoot/UI_WeddingHall/OnClickEnterHallBtn");
        m_Server.Received(21412, 1);
        Transform rooms = hall.transform.Find("m_WeddingUI/m_RoomList");
        ServerStandIn.Until(() => { Scene.Frames(1); return rooms.childCount == 2; });
        Assert.Equal(new[] { "Locked", "Carl", "Dora" }, Labels(rooms.GetChild(1), "m_RoomName", "m_GroomName", "m_BrideName"));
        // The open room shows no lock and is entered at once: its id goes out with an empty
        // password.
        Assert.False(rooms.GetChild(0).Find("m_LockSprite").gameObject.activeSelf);
        UICamera.Notify(rooms.GetChild(0).gameObject, "OnClick", null);
        NetReadBuffer open = m_Server.Received(21413, 1)[0];
        Assert.Equal(301u, open.GetUInt());
        Assert.Equal("", open.GetPerfixString());

        // The locked room opens the password panel instead of sending a request.
        UICamera.Notify(rooms.GetChild(1).gameObject, "OnClick", null);
        GameObject password = hall.transform.Find("m_WeddingUI/m_PasswordUI").gameObject;
        Assert.True(password.activeSelf);
        // The check is on the client: a password with Chinese characters is refused with a tip
        // before any request, and the panel stays open.
        Scene.Part<UIInput>(password.transform, "m_InputPwd").text = "玫瑰";
        Click("UIRoot/UI_WeddingHall/m_WeddingUI/m_PasswordUI/OnClickConfirmBtn");
        Assert.Equal("A password cannot hold Chinese characters.", BoxText());
        Assert.True(password.activeSelf);
        Click("TipsBoxControl/m_BtnOK");

        // An empty password passes the check and goes out with room 302, which the 21413 rule
        // answers with the wrong-password key, shown as its text.
        Scene.Part<UIInput>(password.transform, "m_InputPwd").text = "";
        Click("UIRoot/UI_WeddingHall/m_WeddingUI/m_PasswordUI/OnClickConfirmBtn");
        Assert.False(password.activeSelf);
        Assert.Equal(302u, m_Server.Received(21413, 2)[1].GetUInt());
        ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl/m_LabelContent") != null; });
        Assert.Equal("Wrong password.", BoxText());
    }

    // The room created is entered: the players there walk in the wedding room's style, the main
    // player by its own moves.
    [Fact]
    public void ACreatedRoomIsEnteredInTheWeddingOutStyle()
    {
        BeCouple();
        EnterCreatedRoom();
        // The room id comes from the first field of the 5411 reply to the create request.
        Assert.Equal(303u, MyWeddingRoomData.m_WeddingRoomId);
        NewPlayer me = NewPlayer.MainPlayer;
        PlayerWeddingOutStyle style = Assert.IsType<PlayerWeddingOutStyle>(me.RoleStyle);
        Assert.Equal(1.8f, me.GetComponent<CapsuleCollider>().height);
        // Rotation about X and Z is frozen, so the capsule can turn only about the vertical axis.
        Assert.Equal(RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationZ, me.GetComponent<Rigidbody>().constraints);
        Assert.Same(me.MovementMotor, me.GetComponent<PlayerMovementMotor>());
        Assert.Equal(SceneMove.WeddingOut, me.GetComponent<PlayerMoveController>().m_SceneId);
        // The stand clip is the boy's room variant, as Me is the boy of the pair.
        Assert.Equal("Stand_Room_Boy_A", style.OwnerAni.GetClip("Stand").name);
        Assert.Equal("Stand", style.OwnerAni.playing);
        // Setting IsMoving switches the played clip to Move on the next frame.
        me.MovementMotor.IsMoving = true;
        Scene.Frames(1);
        Assert.Equal("Move", style.OwnerAni.playing);

        // Room players are keyed by role id; the partner's style arrives later, so frames run
        // until it is set, and it is moved by animation, not by the player's own controller.
        NewPlayer partner = MyWeddingRoomData.m_PlayerList[2];
        ServerStandIn.Until(() => { Scene.Frames(1); return partner.RoleStyle != null; });
        Assert.IsType<PlayerWeddingOutStyle>(partner.RoleStyle);
        Assert.NotNull(partner.GetComponent<AnimationMoveController>());
        Assert.Null(partner.GetComponent<PlayerMoveController>());
    }

    // The wedding starts: the couple marries and the room's players take the wedding's style; in
    // the hall the married couple reviews its wedding and shows its own card.
    [Fact]
    public void TheWeddingStartMarriesTheCoupleWhoShowTheirCard()
    {
        BeCouple();
        EnterCreatedRoom();
        NewPlayer partner = MyWeddingRoomData.m_PlayerList[2];
        Game.Receive<GameMsg_S2C_NotifyWeddingStart>(GameMsgCode.ResNotifyWeddingStart, w =>
        {
            // Me and the partner id 2 name the pair that marries.
            w.AddUInt(Me);
            w.AddUInt(2);
            w.AddUInt(1706788800);
            w.AddUInt(50);
        });
        // Waits for both the in style and the room window, then one more frame for the partner.
        ServerStandIn.Until(() => { Scene.Frames(1); return NewPlayer.MainPlayer.RoleStyle is PlayerWeddingInStyle && UIMgr.IsUIShowing(UIFlag.UI_WeddingRoom); });
        Scene.Frames(1);
        Assert.IsType<PlayerWeddingInStyle>(partner.RoleStyle);
        // The in style removes the movement motor the out style had.
        Assert.Null(NewPlayer.MainPlayer.GetComponent<PlayerMovementMotor>());
        Assert.True(CoupleData.m_MyCoupleInfo.m_HasMarried);

        WeddingHallUI_Control hall = OpenHall();
        // Once married, the create button is hidden and review opens the room create panel.
        Assert.False(hall.transform.Find("m_CreateRoom").gameObject.activeSelf);
        Click("UIRoot/UI_WeddingHall/m_ReviewWedding");
        Assert.True(hall.transform.Find("m_RoomCreateUI").gameObject.activeSelf);
        Click("UIRoot/UI_WeddingHall/OnClickShowMyBlessCard");
        // The player's own card is asked for by pair id 9 from BeCouple.
        Assert.Equal(9u, m_Server.Received(20033, 1)[0].GetUInt());
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_WeddingBlessCard); });
        Transform card = GameObject.Find("UIRoot/UI_WeddingBlessCard").transform;
        // The reply's rank of 0 shows as Not ranked, where pair 21's rank of 1 shows as 1.
        Assert.Equal(new[] { "Dancer", "Partner", "Not ranked" }, Labels(card, "m_groomName", "m_brideName", "m_rankValue"));
        // Only the player's own card gets the photo capture control.
        Assert.NotNull(card.Find("m_CaptureDock/PhotoCaptureControl"));
    }

    // Without a couple there is no wedding to create nor a card; the server's refusals say why,
    // a missing ring offering the cart.
    [Fact]
    public void WithoutWhatAWeddingNeedsTheHallSaysWhy()
    {
        WeddingHallUI_Control hall = OpenHall();
        // With no couple the create button is disabled.
        Assert.False(Scene.Part<UIImageButton>(hall, "m_CreateRoom").isEnabled);
        // The card is refused on the client without a couple, so no card request goes out, as the
        // last line confirms.
        Click("UIRoot/UI_WeddingHall/OnClickShowMyBlessCard");
        Assert.Equal("Find your right one and marry first.", BoxText());
        Click("TipsBoxControl/m_BtnOK");

        // A refusal carries a key that picks the text and a trailing number that fills it, 3 rings
        // in the second one.
        Game.Receive(20343, w =>
        {
            w.AddByte(3);
            w.AddPerfixString("Wedding_IntimacyLack");
            w.AddUShort(0);
        });
        Assert.Equal("A wedding needs an intimacy of 520.", BoxText());
        Click("TipsBoxControl/m_BtnOK");
        Game.Receive(20343, w =>
        {
            w.AddByte(5);
            w.AddPerfixString("Wedding_ItemLack");
            w.AddUShort(3);
        });
        Assert.Equal("A wedding needs 3 wedding rings. Buy them now?", BoxText());
        // Yes on the ring refusal opens the mall cart.
        Click("TipsBoxControl/m_BtnYes");
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_MallCart));
        // Frames pass so any late request would show before checking that no card was ever asked
        // for.
        Scene.Frames(3);
        Assert.Empty(m_Server.Received(20033));
    }

    // Partner agreed to be the couple.
    private static void BeCouple()
    {
        // Partner id 2 and name come first, then pair id 9, which the card request later carries.
        Game.Receive<GameMsg_S2C_GetCoupleReply>(GameMsgCode.GetCoupleReply, w =>
        {
            w.AddUInt(2);
            w.AddPerfixString("Partner");
            w.AddBool(true);
            w.AddPerfixString("");
            w.AddUInt(9);
            w.AddUInt(0);
            w.AddUInt(0);
        });
    }

    // The hall with its ranking's first page in.
    private static WeddingHallUI_Control OpenHall()
    {
        // Opens the hall at once, then waits for the second record and the second ranking row,
        // which appear only once both replies are in.
        UIMgr.ShowUISync(UIFlag.UI_WeddingHall);
        WeddingHallUI_Control hall = GameObject.Find("UIRoot/UI_WeddingHall").GetComponent<WeddingHallUI_Control>();
        ServerStandIn.Until(() => { Scene.Frames(1); return Row(hall.transform.Find("m_WeddingStatusList"), 1) != null && RankRow(hall, 1) != null; });
        return hall;
    }

    /// <summary>
    /// Needs BeCouple first, as the create button is disabled otherwise; the name and password must
    /// go out first in the create request, and it returns only once the room window shows and the
    /// main player has a style.
    /// </summary>
    private void EnterCreatedRoom()
    {
        OpenHall();
        Click("UIRoot/UI_WeddingHall/m_CreateRoom");
        GameObject create = GameObject.Find("UIRoot/UI_WeddingHall/m_RoomCreateUI");
        Scene.Part<UIInput>(create.transform, "m_InputName").text = "Our day";
        Scene.Part<UIInput>(create.transform, "m_InputPwd").text = "1314";
        Click("UIRoot/UI_WeddingHall/m_RoomCreateUI/OnClickConfirmBtn");
        NetReadBuffer body = m_Server.Received(21411, 1)[0];
        Assert.Equal("Our day", body.GetPerfixString());
        Assert.Equal("1314", body.GetPerfixString());
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_WeddingRoom) && NewPlayer.MainPlayer.RoleStyle != null; });
    }

    /// <summary>
    /// Returns the played clip only when it is a couple clip, so the caller waits past whatever
    /// played before; null while the model, its style or its animation is not there yet.
    /// </summary>
    private static string CoupleClip(string model)
    {
        NewPlayer player = GameObject.Find(model)?.GetComponent<NewPlayer>();
        string clip = player?.RoleStyle?.OwnerAni?.playing;
        return clip != null && clip.StartsWith("Couple_") ? clip : null;
    }

    /// <summary>
    /// Ranking rows sit under the grid's first cloned cell, the first page, so index counts within
    /// that page.
    /// </summary>
    private static Transform RankRow(WeddingHallUI_Control hall, int index)
    {
        return Row(hall.transform.Find("m_RankingList/m_RankGrid/m_CellPrefab(Clone)"), index);
    }

    // The index-th clone of a list's template under the parent; null when there is none.
    private static Transform Row(Transform parent, int index)
    {
        // Children not named as clones, such as the template, are skipped, and index counts down
        // on each clone only: with index 1 and children template, A(Clone), B(Clone), A takes
        // index to 0 without matching and B is returned.
        for (int i = 0; parent != null && i < parent.childCount; i++)
        {
            if (parent.GetChild(i).name.EndsWith("(Clone)") && index-- == 0)
                return parent.GetChild(i);
        }
        return null;
    }

    private static string[] Labels(Transform owner, params string[] children)
    {
        // Texts come back in the order of the names given; a missing child throws instead of
        // giving null.
        return Array.ConvertAll(children, c => owner.Find(c).GetComponent<UILabel>().text);
    }

    private static string BoxText()
    {
        // Throws when no tip box is open, so callers wait for it first when the tip comes from a
        // reply.
        return GameObject.Find("TipsBoxControl/m_LabelContent").GetComponent<UILabel>().text;
    }
}
