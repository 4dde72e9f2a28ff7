/*
 * Drives the couple and divorce windows end to end through the client. The constructor starts the
 * game, connects a ServerStandIn that answers requests by the Rules table, enters the world as
 * role 1 and feeds a couple reply naming role 2, so every test begins on an existing couple. Tests
 * feed server messages with Game.Receive, click through UICamera.Notify and read what the client
 * sent with m_Server.Received. Where a reply is handled later, they poll ServerStandIn.Until frame
 * by frame. Dispose clears the static divorce, couple and message-box state, which the next test's
 * constructor would otherwise inherit.
 */
using System;
using System.Collections.Generic;
using HutongGames.PlayMaker;
using UnityEngine;
using Xunit;
using static Scene;

// Couples and divorce: the refuse dialog, the couple reminder, the divorce window and the divorce
// animation. The player (1, a boy) is married to Partner (2, a girl).
public class DivorceTests : IDisposable
{
    /// <summary>
    /// Role id the world is entered with; Asks turns it into sex byte 1, and any other id into 2.
    /// </summary>
    private const uint Me = 1;
    private const uint Ex = 2;

    // The server's replies: each request's success with the action it records for both roles.
    private const string Rules =
        "on 20065 send 5466 u8:1 u32:100 u32:1 u8:1 str:\"\"\non 20065 send 5394 u32:0\n" +
        "on 20014 send 5466 u8:3 u32:200 u32:1 u8:1 str:\"\"\non 20014 send 20096\n" +
        "on 20062 send 5466 u8:2 u32:300 u32:1 u8:1 str:\"\"\non 20062 send 20336\n" +
        "on 20063 send 5455\n" +
        "on 20026 send 5466 u8:6 u32:400 u32:1 u8:1 str:\"Take care\"\non 20026 send 20174\n" +
        "on 20064 send 20340 u16:1 u16:31018\n" +
        "on 20055 send 4876 u16:1 u16:31018 u8:1 u32:100 u32:0 u16:0\n" +
        "on 20087 send 20177\n" +
        "on 20066 send 5470 u32:0 bool:false u32:1 str:Dancer bool:true u32:2 str:Partner bool:false u32:0 str:\"\" bool:false " +
        "u16:2 u8:1 u32:100 u32:2 u8:2 str:\"\" u8:6 u32:200 u32:1 u8:1 str:Bye\n";

    /// <summary>
    /// Made fresh for each test and disposed first in Dispose; its Received calls return the bodies
    /// the client sent under one code, which the tests read field by field in the order they were
    /// written.
    /// </summary>
    private readonly ServerStandIn m_Server;

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every one: the game starts,
    /// the connection logs in, the world is entered as role 1, and only then does the couple reply
    /// arrive, for a role already in the world.
    /// </summary>
    public DivorceTests()
    {
        Game.Start();
        m_Server = new ServerStandIn(Rules);
        m_Server.Connect(new GameMsg_C2S_Login());
        Game.EnterWorld(Me, "Dancer");
        // Written as the partner's id and name, a flag, an empty string and three numbers; the
        // tests check only the id and the name.
        Game.Receive<GameMsg_S2C_GetCoupleReply>(GameMsgCode.GetCoupleReply, w =>
        {
            w.AddUInt(Ex);
            w.AddPerfixString("Partner");
            w.AddBool(true);
            w.AddPerfixString("");
            w.AddUInt(9);
            w.AddUInt(0);
            w.AddUInt(0);
        });
    }

    // The role's data goes with it, as a fresh run of the program starts without it.
    public void Dispose()
    {
        m_Server.Dispose();
        Game.Stop();
        DivorceData.ClearDivorceData();
        CoupleData.ClearCoupleCache();
        // OpenCoupleRequest opens the first accept box in m_MsgList, so a box left over from an
        // earlier test would be opened in place of the new one.
        MsgBoxData.m_MsgList.Clear();
    }

    // The reasons show as the dialog's labels; the chosen one goes out, with none chosen the
    // default (the first), and with "other" chosen the text typed.
    [Fact]
    public void RefusingACoupleRequestSendsTheChosenReason()
    {
        // Role 5 asks, and the helper opens the refuse dialog, whose name label carries the asker.
        CoupleUI_AcceptRefuse refuse = OpenCoupleRequest(5, "Suitor");
        Assert.Equal("Suitor", Scene.Part<UILabel>(refuse, "m_RoleName").text);
        Scene.Frames(1);
        Transform reasons = refuse.transform.Find("m_Reasons");
        // Child 3 carries reason 4, so child i stands for reason i + 1: clicking child 1 below
        // sends GetRefuseReason(2), and the first child, checked by default, sends
        // GetRefuseReason(1).
        Assert.Equal(CoupleData.GetRefuseReason(4), reasons.GetChild(3).GetComponent<UILabel>().text);
        Assert.True(reasons.GetChild(0).GetComponent<UICheckbox>().isChecked);
        // Checking child 1 clears the first box.
        UICamera.Notify(reasons.GetChild(1).gameObject, "OnClick", null);
        Assert.False(reasons.GetChild(0).GetComponent<UICheckbox>().isChecked);
        UICamera.Notify(refuse.transform.Find("OnClickRefuseOkBtn").gameObject, "OnClick", null);
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Couple_Accept));

        // Role 6 is refused with no reason clicked, so the default first reason goes out.
        refuse = OpenCoupleRequest(6, "Other");
        UICamera.Notify(refuse.transform.Find("OnClickRefuseOkBtn").gameObject, "OnClick", null);
        refuse = OpenCoupleRequest(7, "Third");
        // Clicking the input field chooses the typed reason, and its text goes out in place of a
        // listed one.
        UICamera.Notify(reasons.Find("m_InputReason").gameObject, "OnClick", null);
        Scene.Part<UIInput>(reasons, "m_InputReason").text = "Too busy dancing";
        UICamera.Notify(refuse.transform.Find("OnClickRefuseOkBtn").gameObject, "OnClick", null);
        // The three refusals are read back in send order, each body holding the asker's id and
        // then the reason string.
        List<NetReadBuffer> sent = m_Server.Received(20059, 3);
        Assert.Equal((5u, CoupleData.GetRefuseReason(2)), (sent[0].GetUInt(), sent[0].GetPerfixString()));
        Assert.Equal((6u, CoupleData.GetRefuseReason(1)), (sent[1].GetUInt(), sent[1].GetPerfixString()));
        Assert.Equal((7u, "Too busy dancing"), (sent[2].GetUInt(), sent[2].GetPerfixString()));
    }

    [Fact]
    public void CoupleReminderOpensTheCartOrCloses()
    {
        // Go now opens the mall cart and hides the reminder; the close button only hides it.
        UIMgr.ShowUISync(UIFlag.UI_Couple_Remind);
        Click("UIRoot/UI_Couple_Remind/OnClickNowGo");
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_MallCart));
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Couple_Remind));

        UIMgr.ShowUISync(UIFlag.UI_Couple_Remind);
        Click("UIRoot/UI_Couple_Remind/OnClickCloseButton");
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Couple_Remind));
    }

    // Married at a wedding and back in the world, the couple's divorce opens from the board's
    // divorce button, as a new request.
    [Fact]
    public void TheBoardsDivorceButtonOpensTheDivorceOfAMarriedCouple()
    {
        // Message 5392 carries the player's id, the partner's id and two further numbers; the
        // client shows the wedding room in reply, so the test waits for it frame by frame.
        Game.Receive(5392, w =>
        {
            w.AddUInt(Me);
            w.AddUInt(Ex);
            w.AddUInt(1706788800);
            w.AddUInt(50);
        });
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_WeddingRoom); });
        Game.Receive(5416, w => { });
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_World); });
        // The divorce button sits in the board's information panel, which the board click opens
        // first.
        Click("UIRoot/UI_World/PersonalBoard_Control/OnBoardClick");
        Click("UIRoot/UI_World/PersonalBoard_Control/m_Infomation/OnClickDivorce");
        Scene.Frames(1);
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_Divorce));
        // The fingerprint is what tells the test the window opened in its request view.
        Assert.NotNull(GameObject.Find("UIRoot/UI_Divorce/m_Fingerprint"));
    }

    // The print held down asks for the divorce; the server's answer brings up the action panel.
    [Fact]
    public void PressingThePrintRequestsTheDivorce()
    {
        // OpenDivorce(true) opens the window as the male side, the view in which the print is
        // shown.
        DivorceUI_Control wnd = OpenDivorce(true);
        Assert.Equal(SystemTips.GetTipsContent("Divorce_Rule"), Scene.Part<UILabel>(wnd, "m_DivorceRule").text);
        Assert.True(Scene.Part<DivorceUI_Music>(wnd, "m_Music").IsPlaying);
        Click("UIRoot/UI_Divorce/OnClickHelpBtn");
        Assert.True(wnd.transform.Find("m_DivorceHelp").gameObject.activeSelf);
        Click("UIRoot/UI_Divorce/OnClickCloseHelpBtn");
        Assert.False(wnd.transform.Find("m_DivorceHelp").gameObject.activeSelf);

        // Press runs the whole hold, which brings up a confirm box.
        Press(Scene.Part<DivorceUI_Fingerprint>(wnd, "m_Fingerprint"));
        Assert.Equal(SystemTips.GetTipsContent("Divorce_RequestDivorce_2"), BoxText());
        Click("TipsBoxControl/m_BtnYes");
        // Yes sends 20065 with the partner's id; the Rules reply to it is what later brings up the
        // action panel.
        Assert.Equal(Ex, m_Server.Received(20065, 1)[0].GetUInt());
        // The action panel replacing the fingerprint shows the reply was handled: the state is in
        // progress and the last action names the asker.
        ServerStandIn.Until(() => { Scene.Frames(1); return wnd.transform.Find("m_ActionInfo").gameObject.activeSelf; });
        Assert.False(wnd.transform.Find("m_Fingerprint").gameObject.activeSelf);
        Assert.Equal((int)DivorceControl.DivorceState.State_InProgress, DivorceData.m_DivorceState);
        Assert.Equal("The divorce from Partner is under way.", Scene.Part<UILabel>(wnd, "m_ActionInfo/m_State").text);
        Assert.Equal("Dancer asked for a divorce.", Scene.Part<UILabel>(wnd, "m_ActionInfo/m_LastAction").text);

        UIMgr.HideUI(UIFlag.UI_Divorce);
        Assert.False(Scene.Part<DivorceUI_Music>(wnd, "m_Music").IsPlaying);
    }

    // Partner asked; the agreement shows her print and mine to press, and pressing it agrees.
    [Fact]
    public void TheAskedOneAgreesInTheAgreement()
    {
        // Role 2 asks before the window opens, so it opens straight on the action panel.
        ExAsks();
        DivorceUI_Control wnd = OpenDivorce(false);
        Assert.True(wnd.transform.Find("m_ActionInfo").gameObject.activeSelf);
        DivorceUI_DetailInfo detail = OpenDetail(wnd);
        Assert.Equal("Dancer", Scene.Part<UILabel>(detail, "m_MaleName").text);
        Assert.True(detail.transform.Find("m_FemaleFingerSp").gameObject.activeSelf);
        Assert.True(Scene.Part<UIImageButton>(detail, "m_RemarryBtn").isEnabled);
        Assert.Equal("Partner asked for a divorce.", ChatLines(detail)[0]);

        DivorceUI_Fingerprint mine = Scene.Part<DivorceUI_Fingerprint>(detail, "m_MaleFinger");
        Assert.True(mine.gameObject.activeSelf);
        Press(mine);
        Assert.Equal(SystemTips.GetTipsContent("Divorce_AgreeDivorce"), BoxText());
        Click("TipsBoxControl/m_BtnYes");
        // Agreeing sends 20014; the Rules reply adds an action and completes the agreement,
        // showing both prints, disabling the compulsory button and bringing the log to two lines.
        m_Server.Received(20014, 1);
        ServerStandIn.Until(() => { Scene.Frames(1); return detail.transform.Find("m_Completed").gameObject.activeSelf; });
        Assert.True(detail.transform.Find("m_MaleFingerSp").gameObject.activeSelf);
        Assert.False(Scene.Part<UIImageButton>(detail, "m_DestroyBtn").isEnabled);
        Assert.Equal(2, ChatLines(detail).Length);
    }

    // Only the one asked may remarry, which takes the divorce back: the asker's disabled button
    // takes no click. A compulsory divorce ends the couple and the window; the divorced player's
    // wedding hall then offers a disabled create button, which takes no click either.
    [Fact]
    public void RemarryTakesItBackAndCompulsoryDivorceEndsTheCouple()
    {
        // With role 1 as the asker, the remarry click brings no confirm box, because the asker's
        // button is disabled.
        Asks(Me);
        DivorceUI_Control wnd = OpenDivorce(false);
        OpenDetail(wnd);
        Click("UIRoot/UI_Divorce/m_DetailInfo/m_RemarryBtn");
        Assert.Null(GameObject.Find("TipsBoxControl"));
        // Once role 2 is the asker, the same button asks for confirmation.
        Asks(Ex);
        Click("UIRoot/UI_Divorce/m_DetailInfo/m_RemarryBtn");
        Assert.Equal("Take the divorce back and stay married? The remarry rate is 50%.", BoxText());
        Click("TipsBoxControl/m_BtnYes");
        // Remarry sends 20062; the test waits for its reply to set the state back to none and
        // clear both signs.
        m_Server.Received(20062, 1);
        ServerStandIn.Until(() => { Scene.Frames(1); return DivorceData.m_DivorceState == (int)DivorceControl.DivorceState.State_None; });
        Assert.False(DivorceData.m_MaleHasSign || DivorceData.m_FemaleHasSign);

        // A new request from role 2 lets the destroy button force the divorce.
        ExAsks();
        Click("UIRoot/UI_Divorce/m_DetailInfo/m_DestroyBtn");
        Assert.Equal(SystemTips.GetTipsContent("Divorce_CompulsoryDivorce_2"), BoxText());
        Click("TipsBoxControl/m_BtnYes");
        // Closing the window, ending the couple and emptying the action list all follow the
        // server's reply; 20062 has still been sent only once, for the remarry.
        ServerStandIn.Until(() => { Scene.Frames(1); return !UIMgr.IsUIShowing(UIFlag.UI_Divorce); });
        Assert.False(CoupleData.m_HasCouple);
        Assert.Empty(DivorceData.m_SubDivorceActList);
        Assert.Single(m_Server.Received(20062));

        // Without a couple, the hall's create button leaves the room form hidden.
        UIMgr.ShowUISync(UIFlag.UI_WeddingHall);
        Click("UIRoot/UI_WeddingHall/m_CreateRoom");
        Assert.False(GameObject.Find("UIRoot/UI_WeddingHall").transform.Find("m_RoomCreateUI").gameObject.activeSelf);
    }

    // A chat line goes out and comes back into the log; an empty one is not sent.
    [Fact]
    public void ChatGoesIntoTheLog()
    {
        ExAsks();
        DivorceUI_Control wnd = OpenDivorce(false);
        DivorceUI_DetailInfo detail = OpenDetail(wnd);
        // With the input still empty, this click sends nothing: had it been sent, the first 20026
        // body read below would be empty and not Take care.
        Click("UIRoot/UI_Divorce/OnClickSendChatBtn");
        UIInput input = Scene.Part<UIInput>(wnd, "m_DivorceChatInput");
        input.text = "Take care";
        Click("UIRoot/UI_Divorce/OnClickSendChatBtn");
        Assert.Equal("", input.text);
        Assert.Equal("Take care", m_Server.Received(20026, 1)[0].GetPerfixString());
        // The Rules reply to 20026 echoes the line as a chat action; the log lists it above the
        // earlier request, newest first.
        ServerStandIn.Until(() => { Scene.Frames(1); return ChatLines(detail).Length == 2; });
        Assert.Equal(new[] { "Dancer: Take care", "Partner asked for a divorce." }, ChatLines(detail));
    }

    // The ex's wishes; one chosen opens its good, which goes to the ex as a gift.
    [Fact]
    public void AGiftFromTheExsWishes()
    {
        ExAsks();
        DivorceUI_Control wnd = OpenDivorce(false);
        // The gift button asks for the partner's wishes, sending the partner's id.
        Click("UIRoot/UI_Divorce/OnClickGiftBtn");
        Assert.Equal(Ex, m_Server.Received(20064, 1)[0].GetUInt());
        Transform gift = wnd.transform.Find("m_GiftInfo");
        ServerStandIn.Until(() => { Scene.Frames(1); return gift.gameObject.activeSelf; });
        // A reply with wishes hides the no-wish notice; in this test, where no item list was
        // received, the name label reads 31018.
        Assert.False(gift.Find("m_NoWish").gameObject.activeSelf);
        Transform wish = gift.Find("m_WishGrid").GetChild(0);
        Assert.Equal("31018", wish.Find("m_ItemName").GetComponent<UILabel>().text);

        // Clicking the wish asks for its good with 20055; the reply opens the send panel.
        UICamera.Notify(wish.gameObject, "OnClick", null);
        m_Server.Received(20055, 1);
        Transform send = wnd.transform.Find("m_GiftSend");
        ServerStandIn.Until(() => { Scene.Frames(1); return send.gameObject.activeSelf; });
        Click("UIRoot/UI_Divorce/m_GiftSend/OnClickSendGiftBtn");
        // The gift goes out as 20087 with the partner's id and then the item id; its reply closes
        // the send panel and the wish panel with it.
        NetReadBuffer body = m_Server.Received(20087, 1)[0];
        Assert.Equal(Ex, body.GetUInt());
        Assert.Equal(31018, body.GetUShort());
        ServerStandIn.Until(() => { Scene.Frames(1); return !send.gameObject.activeSelf; });
        Assert.False(gift.gameObject.activeSelf);
    }

    // Each failure shows its tip; a missing item offers the cart with it: the divorce letter, not
    // the wedding ring.
    [Fact]
    public void FailuresShowTheirTips()
    {
        // Both items and their goods are known before the window opens, so the cart can hold the
        // letter.
        Game.ReceiveItems((31018, "Wedding Ring", 2, 1, 0), (31023, "Divorce Letter", 2, 1, 0));
        Game.ReceiveGoods(31018, 31023);
        DivorceUI_Control wnd = OpenDivorce(true);
        // Failure byte 1 on 20344 names the missing letter in the tip; Yes opens the cart holding
        // the letter alone, not the ring.
        Game.Receive(20344, w => w.AddByte(1));
        Assert.Equal(SystemTips.GetTipsContent("Divorce_RequestDivorceNoItem", "", "Divorce Letter"), BoxText());
        Click("TipsBoxControl/m_BtnYes");
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_MallCart));
        Scene.Frames(1);
        GameObject letter = Assert.Single(GameObject.Find("UIRoot/UI_MallCart/cartGrid").GetComponent<UISimpleGrid>().GridItems);
        Assert.Equal("Divorce Letter", Scene.Part<UILabel>(letter.transform, "m_lblName").text);

        // Failure 2 on 20337 shows its own tip, which is closed with No.
        Game.Receive(20337, w => w.AddByte(2));
        Assert.Equal(SystemTips.GetTipsContent("Divorce_CompulsoryDivorceError_2"), BoxText());
        Click("TipsBoxControl/m_BtnNo");
        Scene.Frames(1);
        // Each remaining reply code, sent with failure byte 0, shows the tip whose key ends in _0,
        // which is closed with OK.
        foreach ((ushort code, string key) in new (ushort, string)[] { (20335, "Divorce_CancelDivorceError_0"), (20095, "Divorce_AgreeDivorceError_0"),
            (20173, "Divorce_ChatError_0"), (20176, "Divorce_GiftError_0"), (20189, "Divorce_AnimationError_0") })
        {
            Game.Receive(code, w => w.AddByte(0));
            Assert.Equal(SystemTips.GetTipsContent(key), BoxText());
            Click("TipsBoxControl/m_BtnOK");
            Scene.Frames(1);
        }

        // A non-zero amusement room id stops Play: a tip shows, and three frames after the id is
        // reset there is still no 20066 on the server.
        AmusementData.m_RoomId = 3;
        Click("UIRoot/UI_Divorce/OnClickPlayBtn");
        Assert.Equal(SystemTips.GetTipsContent("Divorce_InAmuse"), BoxText());
        AmusementData.m_RoomId = 0;
        Scene.Frames(3);
        Assert.Empty(m_Server.Received(20066));
    }

    // The story plays each action on the stands' roles in turn, then goes back to the world.
    [Fact]
    public void TheDivorceStoryPlaysItsActionsAndLeaves()
    {
        // Opened as the female side; Play sends 20066, and the Rules reply carries the story,
        // which opens the animation window in the Divorce scene with the main player hidden.
        OpenDivorce(false);
        Click("UIRoot/UI_Divorce/OnClickPlayBtn");
        m_Server.Received(20066, 1);
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_DivorceAnimation); });
        DivorceScene scene = CSceneBehaviour.Current.GetComponent<DivorceScene>();
        Assert.Equal("Divorce", scene.name);
        Assert.False(NewPlayer.MainPlayer.IsToShow);
        PlayMakerFSM fsm = Scene.Part<PlayMakerFSM>(scene, "m_DivorceCtrlFSM");
        // The first action fires its FSM event on arrival, and the girl's stand already holds a
        // role.
        Assert.Equal(new[] { "RequestDivorceGirl" }, fsm.Fsm.events);
        Assert.True(scene.transform.Find("m_StandGirlPlayer").childCount > 0);

        // Each CheckNextDivorceAction plays the next action; a chat sets the FSM's s2 text and its
        // chatcam flag.
        scene.gameObject.SendMessage("CheckNextDivorceAction");
        Assert.Equal(new[] { "RequestDivorceGirl", "ChatBoy" }, fsm.Fsm.events);
        Assert.Equal("Bye", fsm.FsmVariables.GetFsmString("s2").Value);
        Assert.True(fsm.FsmVariables.GetFsmBool("chatcam").Value);

        // With no action left, the call returns to world_modify and shows the main player again.
        scene.gameObject.SendMessage("CheckNextDivorceAction");
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_World); });
        Assert.Equal("world_modify", CSceneBehaviour.Current.name);
        Assert.True(NewPlayer.MainPlayer.IsToShow);
    }

    /// <summary>
    /// Shows the divorce window with the side flag and waits a frame before taking its control.
    /// </summary>
    private static DivorceUI_Control OpenDivorce(bool isMale)
    {
        UIMgr.ShowUISync(UIFlag.UI_Divorce, isMale);
        Scene.Frames(1);
        return GameObject.Find("UIRoot/UI_Divorce").GetComponent<DivorceUI_Control>();
    }

    private static DivorceUI_DetailInfo OpenDetail(DivorceUI_Control wnd)
    {
        Click("UIRoot/UI_Divorce/OnClickOpenBtn");
        return Scene.Part<DivorceUI_DetailInfo>(wnd, "m_DetailInfo");
    }

    // Partner asks for the divorce: the server tells both roles of the action.
    private static void ExAsks()
    {
        Asks(Ex);
    }

    /// <summary>
    /// Feeds 5466 as if the server had sent it: a byte 1, a number, the asker's id, that role's sex
    /// byte and an empty text. Asks(Me) makes the player the asker.
    /// </summary>
    private static void Asks(uint roleId)
    {
        Game.Receive(5466, w =>
        {
            w.AddByte(1);
            w.AddUInt(50);
            w.AddUInt(roleId);
            w.AddByte((byte)(roleId == Me ? 1 : 2));
            w.AddPerfixString("");
        });
    }

    /// <summary>
    /// Message 5380 queues a request box, which the test opens from MsgBoxData itself; the refuse
    /// button then shows the reason dialog.
    /// </summary>
    private static CoupleUI_AcceptRefuse OpenCoupleRequest(uint roleId, string name)
    {
        Game.Receive(5380, w =>
        {
            w.AddUInt(roleId);
            w.AddPerfixString(name);
        });
        MsgBoxData.OpenMsg(MsgBoxData.m_MsgList.Find(m => m.m_Flag == UIFlag.UI_Couple_Accept));
        Scene.Frames(1);
        Click("UIRoot/UI_Couple_Accept/OnClickRefuseBtn");
        return GameObject.Find("UIRoot/UI_Couple_Accept/m_Refuse").GetComponent<CoupleUI_AcceptRefuse>();
    }

    // Held down until the print's fade ends, which calls OnPressedFingerprint, then let go.
    private static void Press(DivorceUI_Fingerprint finger)
    {
        // SendMessage calls OnPressedFingerprint directly, so the test does not wait out the fade
        // between press and release.
        UICamera.Notify(finger.gameObject, "OnPress", true);
        finger.gameObject.SendMessage("OnPressedFingerprint");
        UICamera.Notify(finger.gameObject, "OnPress", false);
    }

    /// <summary>
    /// Reads each chat item's content in child order, which puts the newest line first.
    /// </summary>
    private static string[] ChatLines(DivorceUI_DetailInfo detail)
    {
        Transform parent = detail.transform.Find("m_ChatList/m_ChatParent");
        return Array.ConvertAll(parent.GetComponentsInChildren<DivorceUI_ChatItem>(), i => Scene.Part<UILabel>(i, "m_Content").text);
    }

    /// <summary>
    /// GameObject.Find returns null when no tips box is up, so this throws; callers read it only
    /// after a box has shown.
    /// </summary>
    private static string BoxText()
    {
        return GameObject.Find("TipsBoxControl/m_LabelContent").GetComponent<UILabel>().text;
    }
}
