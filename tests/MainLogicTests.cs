/*
 * These tests drive MainLogic's handlers by writing each server message field by field into a
 * NetWriteBuffer and passing it to Game.Receive under its message code. They then read back the
 * static data classes, the UI flags and the scene objects that the handlers updated. Each test
 * runs between Game.Start and Game.Stop. Tests that touch the main player first call
 * Game.EnterWorld. The record helpers must write fields in exactly the order the handler reads
 * them, because one missing or extra field shifts every field after it. The last two tests connect
 * a ServerStandIn and check how sending and disconnection behave.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// MainLogic as the program joins it: server messages built from their bytes and dispatched
// through NetObserver to its handlers, read back where the game's windows read them.
public class MainLogicTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every test, so Game.Start runs once before each test.
    /// </summary>
    public MainLogicTests()
    {
        Game.Start();
    }

    /// <summary>
    /// xUnit calls Dispose after every test, so Game.Stop ends each test's game before the next one
    /// starts.
    /// </summary>
    public void Dispose()
    {
        Game.Stop();
    }

    /// <summary>
    /// Writes one friend record: role id, prefixed name, then two zero bytes, a false bool and a
    /// zero ushort. Both the accept message and the blacklist message use this same layout.
    /// </summary>
    private static void Friend(NetWriteBuffer w, uint roleId, string name)
    {
        w.AddUInt(roleId);
        w.AddPerfixString(name);
        w.AddByte(0);
        w.AddByte(0);
        w.AddBool(false);
        w.AddUShort(0);
    }

    [Fact]
    public void MoneyAndVIPReachTheMainPlayer()
    {
        // Role 7 named Ann becomes the main player, and the later reads of NewPlayer.MainPlayer
        // depend on that.
        Game.EnterWorld(7, "Ann");
        Game.Receive<GameMsg_S2C_RefreshPt>(GameMsgCode.RefreshPt, w => w.AddUInt(300));
        Game.Receive<GameMsg_S2C_RefreshPtBind>(GameMsgCode.S2CRefreshPtBind, w => w.AddUInt(40));
        Game.Receive<GameMsg_S2C_RefreshMoney>(GameMsgCode.RefreshMoney, w => w.AddUInt(5000));
        Game.Receive<GameMsg_S2C_RefreshChange>(GameMsgCode.RefreshChange, w => w.AddUInt(9));
        // The bool and the ushort come back as VIPInfo.m_bValid and m_nLevel, so true and 3 make
        // the player a level-3 VIP.
        Game.Receive<GameMsg_S2C_UpdateVIPInfo>(GameMsgCode.UpdateVIPInfo, w => { w.AddBool(true); w.AddUShort(3); });
        // The two ints come back in order as the GoldCoin 100 and MBbind 20 entries of the reward
        // window's money list.
        Game.Receive<GameMsg_S2C_FinishedFirstPayment>(GameMsgCode.FinishedFirstPayment, w => { w.AddInt(100); w.AddInt(20); w.AddUShort(0); });

        PlayerAttr attr = NewPlayer.MainPlayer.RoleAttr;
        // All four values are compared as one array, so a failure shows all four at once.
        Assert.Equal(new uint[] { 300, 40, 5000, 9 }, new[] { attr.Pt, attr.PtBind, attr.Money, attr.Change });
        Assert.True(VIPData.Instance.VIPInfo.m_bValid && attr.IsVIP);
        Assert.Equal(3, VIPData.Instance.VIPInfo.m_nLevel);
        Assert.True(attr.HasFirstReCharge);
        // Reads the most recently queued box and casts its data; the cast throws if that box is
        // not a reward window.
        RewardWndParam reward = (RewardWndParam)MsgBoxData.m_MsgList[MsgBoxData.m_MsgList.Count - 1].m_Data;
        Assert.Equal(new[] { new KeyValuePair<Money_Type, uint>(Money_Type.GoldCoin, 100), new KeyValuePair<Money_Type, uint>(Money_Type.MBbind, 20) }, reward.m_moneys);
    }

    // A friend moves to the black list and back out; a blacklisted player's request is not listed.
    [Fact]
    public void FriendsAndBlackListStayApart()
    {
        Game.EnterWorld(7, "Ann");
        // The lists are static, so clearing them starts this test empty whatever earlier tests
        // added.
        FriendData.m_FriendList.Clear();
        FriendData.m_BlackList.Clear();
        Game.Receive<GameMsg_S2C_AcceptApplicationSuc>(GameMsgCode.AcceptApplicationSuc, w => Friend(w, 20, "Bo"));
        Assert.True(FriendData.IsInFriendList(20));
        // [^1] takes the newest system line, which must be the add-friend tip formatted with the
        // friend's name.
        Assert.Equal(SystemTips.GetTipsContent("Fri_AddFriendSuc", "", "Bo"), ChatData.GetChatList(ChatChannel.System)[^1].m_strText);

        // Sending the same record as a blacklist add moves role 20 out of the friend list, as the
        // next two asserts check.
        Game.Receive<GameMsg_S2C_AddBlackListSuc>(GameMsgCode.AddBlackListSuc, w => Friend(w, 20, "Bo"));
        Assert.False(FriendData.IsInFriendList(20));
        Assert.True(FriendData.IsInBlackList(20));
        // Counting the boxes first lets the assert after the request show that no box was added.
        int msgs = MsgBoxData.m_MsgList.Count;
        Game.Receive<GameMsg_S2C_MallMallBeAskedFor>(GameMsgCode.MallBeAskedForNotice, w => { w.AddUInt(20); w.AddPerfixString("Bo"); });
        Assert.Equal(msgs, MsgBoxData.m_MsgList.Count);

        // Removal names only the role id; no name is sent.
        Game.Receive<GameMsg_S2C_RemoveBlackListSuc>(GameMsgCode.RemoveBlackListSuc, w => w.AddUInt(20));
        Assert.Empty(FriendData.m_BlackList);
    }

    // Received lines are kept per channel up to the cap; a whisper is echoed as the main player's.
    [Fact]
    public void ChatIsKeptAndCapped()
    {
        Game.EnterWorld(7, "Ann");
        for (int i = 0; i < ChatData.s_MaxChatCount + 2; i++)
        {
            Game.Receive<GameMsg_S2C_Chat>(GameMsgCode.ServerChat, w =>
            {
                // The channel byte decides which per-channel list receives the line.
                w.AddByte((byte)ChatChannel.World);
                w.AddUInt(20);
                w.AddPerfixString("Bo");
                w.AddUInt(0);
                w.AddPerfixString("");
                w.AddPerfixString("line " + i);
                w.AddByte(0);
                w.AddByte(0);
                w.AddBool(false);
                w.AddBool(false);
                w.AddUShort(0);
            });
        }
        List<GameMsg_S2C_Chat> world = ChatData.GetChatList(ChatChannel.World);
        Assert.Equal(ChatData.s_MaxChatCount, world.Count);
        Assert.Equal("line 2", world[0].m_strText);

        // The private message comes from role 20 "Bo" with text "hi". The asserts below expect it
        // echoed in the Private channel as sent by the main player to Bo, with extra type 1.
        Game.Receive<GameMsg_S2C_Chat_Private2Self>(GameMsgCode.ServerChat_Private2Self, w =>
        {
            w.AddUInt(20);
            w.AddPerfixString("Bo");
            w.AddPerfixString("hi");
            w.AddByte(0);
            w.AddBool(false);
            w.AddBool(false);
            w.AddUShort(0);
        });
        GameMsg_S2C_Chat echo = ChatData.GetChatList(ChatChannel.Private)[^1];
        Assert.Equal(("Ann", "Bo", "hi", (byte)1), (echo.m_strSenderName, echo.m_strRecivRoleName, echo.m_strText, echo.m_nExtraType));
    }

    [Fact]
    public void MailBoxAndUnreadCount()
    {
        Game.EnterWorld(7, "Ann");
        // The ushort 2 counts the two mail ids that follow, 5 and 6.
        Game.Receive<GameMsg_S2C_GetMailBox>(GameMsgCode.S2CGetMailBox, w => { w.AddUInt(5); w.AddUShort(2); w.AddUInt(5); w.AddUInt(6); });
        // A single mail info adds mail 8 to the same map as the box's mails.
        Game.Receive<GameMsg_S2C_GetMailInfo>(GameMsgCode.S2CGetMailInfo, w => w.AddUInt(8));
        Assert.Equal(new object[] { 5u, 6u, 8u }, new object[] { ((MailInfo)MailData.m_MailMap[5u]).m_nMailID, ((MailInfo)MailData.m_MailMap[6u]).m_nMailID, ((MailInfo)MailData.m_MailMap[8u]).m_nMailID });

        // The unread count is replaced, not added to: 2 makes HasUnReadMail true and a later 0
        // makes it false.
        Game.Receive<GameMsg_S2C_UnReadMail>(GameMsgCode.UnReadMail, w => w.AddUShort(2));
        Assert.True(MailData.HasUnReadMail());
        Game.Receive<GameMsg_S2C_UnReadMail>(GameMsgCode.UnReadMail, w => w.AddUShort(0));
        Assert.False(MailData.HasUnReadMail());
    }

    /// <summary>
    /// Writes one room player: id, name, the fixed values 1, 10, true and 2, then the role type,
    /// position, state Wait, the host flag and a trailing 0.
    /// </summary>
    private static void Player(NetWriteBuffer w, uint roleId, string name, byte type, byte pos, bool host)
    {
        w.AddUInt(roleId);
        w.AddPerfixString(name);
        w.AddByte(1);
        w.AddUShort(10);
        w.AddBool(true);
        w.AddUShort(2);
        w.AddByte(type);
        w.AddByte(pos);
        w.AddByte((byte)RoleRoomState.Wait);
        w.AddBool(host);
        w.AddByte(0);
    }

    // The room window opens on the room made; the host passes on when he leaves; a VIP's kick
    // takes the player back to the world and names the kicker.
    [Fact]
    public void RoomIsJoinedChangedAndLeft()
    {
        Game.EnterWorld(7, "Ann");
        // The room id 12, the name "Fun" and the ushort 44 are read back as RoomID, RoomName and
        // Music.
        Game.Receive<GameMsg_S2C_CreateRoomSuc>(GameMsgCode.CreateRoomSuc, w =>
        {
            w.AddUInt(12);
            w.AddPerfixString("Fun");
            w.AddBool(false);
            w.AddPerfixString("");
            w.AddByte((byte)CreateRoomType.Normal);
            w.AddByte(0);
            w.AddByte(0);
            w.AddByte(3);
            w.AddUShort(44);
            w.AddByte(1);
            w.AddByte(1);
            w.AddUShort(0);
            w.AddUShort(0);
            // This count must match the number of Player records that follow; here there are two.
            w.AddUShort(2);
            Player(w, 20, "Bo", (byte)RoleRoomType.Dancer, 0, true);
            Player(w, 7, "Ann", (byte)RoleRoomType.Dancer, 1, false);
        });
        // Ten frames give the room window time to open before the test checks it.
        Scene.Frames(10);
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_Room));
        Assert.Equal((12u, "Fun", (ushort)44), (RoomData.RoomID, RoomData.RoomName, RoomData.Music));
        // Bo at position 0 is the host, so Ann at position 1 is not.
        Assert.False(RoomData.Me.IsHost);

        // The first type and position pair is Bo's slot (dancer 0) and the second is Ann's (dancer
        // 1). After this message Bo is gone, Ann is host and the room password is "pw".
        Game.Receive<GameMsg_S2C_QuitPlayer>(GameMsgCode.S2CQuitPlayer, w =>
        {
            w.AddByte((byte)RoleRoomType.Dancer);
            w.AddByte(0);
            w.AddByte((byte)RoleRoomType.Dancer);
            w.AddByte(1);
            w.AddByte((byte)RoleRoomState.Wait);
            w.AddPerfixString("pw");
        });
        Assert.Null(RoomData.GetPlayer(20));
        Assert.True(RoomData.Me.IsHost);
        Assert.Equal("pw", RoomData.RoomPwd);

        // Cy, role 30, joins as audience so that he can be named as the kicker below.
        Game.Receive<GameMsg_S2C_EnterPlayer>(GameMsgCode.S2CEnterPlayer, w => Player(w, 30, "Cy", (byte)RoleRoomType.Audience, 0, false));
        // Quit reason KickedByVIP, destination World, and role 30 as the one who kicked.
        Game.Receive<GameMsg_S2C_QuitRoomSuc>(GameMsgCode.QuitRoomSuc, w => { w.AddByte((byte)RoomQuitType.KickedByVIP); w.AddByte((byte)RoomQuitTo.World); w.AddUInt(30); });
        Scene.Frames(10);
        // Leaving the room resets RoomID to 0.
        Assert.Equal(0u, RoomData.RoomID);
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_World));
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_RoomKick));
    }

    /// <summary>
    /// Writes one group member: id, name and title byte.
    /// </summary>
    private static void Member(NetWriteBuffer w, uint roleId, string name, byte title)
    {
        w.AddUInt(roleId);
        w.AddPerfixString(name);
        w.AddByte(title);
    }

    // The group comes whole, then members come and go; the head title shows the group until
    // the player quits it.
    [Fact]
    public void DanceGroupIsJoinedAndQuit()
    {
        Game.EnterWorld(7, "Ann");
        // The group info carries id 9 and name "Stars", then a list of one member (Ann with title
        // 1), then a second list with one entry, role 40 "Di".
        Game.Receive<GameMsg_S2C_SendDanceGroupInfo>(GameMsgCode.SendDanceGroupInfo, w =>
        {
            w.AddUInt(9);
            w.AddPerfixString("Stars");
            w.AddByte(2);
            w.AddUInt(1);
            w.AddUInt(2);
            w.AddUInt(3);
            w.AddPerfixString("hello");
            w.AddPerfixString("");
            w.AddUShort(0);
            w.AddUShort(0);
            w.AddUShort(0);
            w.AddUInt(0);
            w.AddUInt(0);
            w.AddUShort(1);
            Member(w, 7, "Ann", 1);
            w.AddUShort(1);
            w.AddUInt(40);
            w.AddPerfixString("Di");
        });
        // Uses the untyped overload with the code cast to ushort; the asserts that follow depend
        // on this result byte 0 arriving after the group info.
        Game.Receive((ushort)GameMsgCode.QueryDanceGroupInfoRes_C2S, w => w.AddByte(0));
        Assert.True(MyDanceGroupData.HasDanceGroup);
        // Position 1 is the title byte from Ann's own member record.
        Assert.Equal((byte)1, MyDanceGroupData.m_MyPosition);
        Assert.Equal(1, MyDanceGroupData.LoadOverMyDanceInfo);
        Assert.Equal(SystemTips.GetTipsContent(TipsType.DanceGroupEnterGroup, null, "Stars"), ChatData.GetChatList(ChatChannel.System)[^1].m_strText);
        // The head title's parts are found by child name under the main player's RoleTitle.
        Transform title = NewPlayer.MainPlayer.RoleTitle.transform;
        Assert.Equal("Stars", title.Find("m_DanceGroup").GetComponent<UILabel>().text);
        Assert.True(title.Find("m_goDanceGroupArea").gameObject.activeSelf);

        // The member joining and leaving are announced in the DanceGroup channel, not the System
        // channel.
        Game.Receive<GameMsg_S2C_AddDanceGroupMember>(GameMsgCode.AddDanceGroupMember, w => Member(w, 20, "Bo", 4));
        Assert.Equal(SystemTips.GetTipsContent(TipsType.DanceGroupMemberEnter, null, "Bo"), ChatData.GetChatList(ChatChannel.DanceGroup)[^1].m_strText);
        Game.Receive<GameMsg_S2C_RemoveDanceGroupMember>(GameMsgCode.RemoveDanceGroupMember, w => w.AddUInt(20));
        Assert.Equal(SystemTips.GetTipsContent(TipsType.DanceGroupMemberQuit, null, "Bo"), ChatData.GetChatList(ChatChannel.DanceGroup)[^1].m_strText);
        // After Bo is removed, only Ann's role id 7 remains.
        Assert.Equal(new uint[] { 7 }, MyDanceGroupData.m_MemberList.ConvertAll(m => m.m_nRoleId));

        // Result 0 clears the group, resets its name to "" and hides the title's group area.
        Game.Receive<GameMsg_S2C_ExitDanceGroupResult>(GameMsgCode.ExitDanceGroupResult, w => w.AddByte(0));
        Assert.False(MyDanceGroupData.HasDanceGroup);
        Assert.Equal("", MyDanceGroupData.m_MyGroupInfo.m_strGroupName);
        Assert.False(title.Find("m_goDanceGroupArea").gameObject.activeSelf);
    }

    // The quest table: a header of groups, then rows of (id, group, round, recharge, name,
    // description, no goals, no amounts, four empty item lists, no guide).
    private static void QuestTable(NetWriteBuffer w, params ushort[] idAndGroup)
    {
        // The table is written into its own buffer first, so Bytes can put its length in front of
        // it.
        NetWriteBuffer t = new NetWriteBuffer();
        // The header holds group 1 named "Growth", which is read back as Header.Group[1].
        t.AddUShort(1);
        t.AddUShort(1);
        t.AddPerfixString("Growth");
        // Parameters come in (id, group) pairs, so the row count is half their number. With an odd
        // count the loop reads past the array and throws.
        t.AddUShort((ushort)(idAndGroup.Length / 2));
        for (int i = 0; i < idAndGroup.Length; i += 2)
        {
            t.AddUShort(idAndGroup[i]);
            t.AddUShort(idAndGroup[i + 1]);
            t.AddByte(0);
            t.AddBool(false);
            t.AddPerfixString("");
            t.AddPerfixString("");
            for (int j = 0; j < 6; j++)
                t.AddUShort(0);
            t.AddBool(false);
        }
        Bytes(w, t);
    }

    /// <summary>
    /// Writes a ushort length and then each byte. Because of the cast, a buffer longer than 65535
    /// bytes gets a wrapped length: 70000 bytes would be written as 4464.
    /// </summary>
    private static void Bytes(NetWriteBuffer w, NetWriteBuffer data)
    {
        byte[] bytes = data.ToArray();
        w.AddUShort((ushort)bytes.Length);
        foreach (byte b in bytes)
            w.AddByte(b);
    }

    [Fact]
    public void StaticTablesAreLookedUpByID()
    {
        // Each tuple starts with an item id and name; StaticData.ItemDataMgr is then looked up by
        // that id.
        Game.ReceiveItems((1001, "Hat", 0, 0, 0), (2002, "Ring", 0, 0, 0));
        Game.Receive<GameMsg_S2C_SendQuestNewStaticBinData>(GameMsgCode.SendQuestNewStaticBinData, w => QuestTable(w, 101, 1));

        Assert.Equal("Ring", StaticData.ItemDataMgr.GetByID(2002).m_strName);
        // An id that was never sent gives null rather than an exception.
        Assert.Null(StaticData.ItemDataMgr.GetByID(3003));
        Assert.Equal("Growth", StaticData.QuestNewMgr.Header.Group[1].strGroupName);
        Assert.Equal((ushort)1, StaticData.QuestNewMgr.GetQuestByID(101).BaseInfo.GroupID);
    }

    /// <summary>
    /// Writes one quest: id, 0, the name "q"+id, state, an empty string, a one-entry block (1, 5,
    /// 3, 0), and two ints 100 and 10.
    /// </summary>
    private static void Quest(NetWriteBuffer w, ushort id, byte state)
    {
        w.AddUShort(id);
        w.AddByte(0);
        w.AddPerfixString("q" + id);
        w.AddByte(state);
        w.AddPerfixString("");
        w.AddUShort(1);
        w.AddByte(1);
        w.AddUShort(5);
        w.AddUShort(3);
        w.AddUShort(0);
        w.AddInt(100);
        w.AddInt(10);
    }

    // Quests are filed by the kind of their table group; a rewarded quest leaves the list.
    [Fact]
    public void QuestsAreListedUpdatedAndRewarded()
    {
        Game.EnterWorld(7, "Ann");
        // Quest 101 is in a GROW group and 102 in a DALIY group; the asserts show these filed as
        // MAIN and EVERYDAY.
        Game.Receive<GameMsg_S2C_SendQuestNewStaticBinData>(GameMsgCode.SendQuestNewStaticBinData, w => QuestTable(w, 101, (ushort)eQuestGroupType.GROW, 102, (ushort)eQuestGroupType.DALIY));
        Game.Receive<GameMsg_S2C_GetQuestList>(GameMsgCode.GetQuestList, w =>
        {
            w.AddUShort(2);
            // A finished quest is what makes HasUnQuestReward true.
            Quest(w, 101, quest_state.QUEST_STATE_FINISH);
            Quest(w, 102, quest_state.QUEST_STATE_ACCEPTABLE);
        });
        Assert.Equal(new ushort[] { 101 }, QuestData.Get_KindList(QuestData.EKindType.MAIN));
        Assert.Equal(new ushort[] { 102 }, QuestData.Get_KindList(QuestData.EKindType.EVERYDAY));
        Assert.True(QuestData.HasUnQuestReward());

        // Updates quest 102 to finished and resends its one-entry block with a final 3. After
        // this, the first target's complete count is 3.
        Game.Receive<GameMsg_S2C_QuestStateChange>(GameMsgCode.QuestStateChange, w =>
        {
            w.AddUShort(102);
            w.AddByte(quest_state.QUEST_STATE_FINISH);
            w.AddUShort(1);
            w.AddByte(1);
            w.AddUShort(5);
            w.AddUShort(3);
            w.AddUShort(3);
        });
        QuestItem quest = QuestData.GetQuestByID(102);
        Assert.Equal(quest_state.QUEST_STATE_FINISH, quest.m_nState);
        Assert.Equal(3, quest.m_listTarget[0].m_nCompleteCount);

        // Result 0 for quest 101 removes it both from the lookup by id and from the MAIN kind
        // list.
        Game.Receive<GameMsg_S2C_GetQuestRewardResult>(GameMsgCode.GetQuestRewardResult, w => { w.AddUShort(101); w.AddByte(0); });
        Assert.Null(QuestData.GetQuestByID(101));
        Assert.Empty(QuestData.Get_KindList(QuestData.EKindType.MAIN));
    }

    // The activity center's online reward and recharge total, the lucky draw and the puzzle.
    [Fact]
    public void ActivitiesAndFestivalsAreKept()
    {
        Game.EnterWorld(7, "Ann");
        // The second byte becomes m_nIndex, and the uint 600 is kept as a float remaining time of
        // 600.
        Game.Receive<GameMsg_S2C_GetOnlineRewardSuc>(GameMsgCode.GetOnlineRewardSuc, w => { w.AddByte(2); w.AddByte(3); w.AddUInt(600); });
        Game.Receive<GameMsg_S2C_UpdateCumulativeRechargeNum>(GameMsgCode.UpdateCumulativeRechargeNum, w => w.AddUInt(88));
        // The reward index 1 is added to m_ChargeRewardGot.
        Game.Receive<GameMsg_S2C_GetCumulativeRechargeRewardSuc>(GameMsgCode.GetCumulativeRechargeRewardSuc, w => w.AddByte(1));
        Assert.Equal((byte)3, AllActivityData.m_OnLineTimeInfo.m_nIndex);
        Assert.Equal(600f, AllActivityData.m_OnLineTimeInfo.m_CurTimeRemain);
        Assert.Equal(88u, AllActivityData.m_nChargeTotal);
        Assert.Contains((byte)1, AllActivityData.m_ChargeRewardGot);

        // Draw version 4 named "Spin", then a list of two entries with item ids 1001, 1002 and
        // 1003 among them.
        Game.Receive<GameMsg_S2C_SyncLuckDrawRes>(GameMsgCode.S2CSyncLuckDrawRes, w =>
        {
            w.AddInt(4);
            w.AddPerfixString("Spin");
            w.AddUShort(2);
            w.AddUShort(1001);
            w.AddUInt(1);
            w.AddUShort(1002);
            w.AddUShort(1003);
            w.AddUInt(30);
            w.AddUShort(0);
        });
        Game.Receive<GameMsg_S2C_DoLuckDrawSuc>(GameMsgCode.S2CDoLuckDrawSuc, w => { w.AddUShort(0); w.AddUShort(1); });
        // The asserts read the version, card id 1001 and free chance 1 after the draw.
        Assert.Equal((4, (ushort)1001, (ushort)1), (LuckDrawData.m_LuckDrawVersion, LuckDrawData.m_CardId, LuckDrawData.m_FreeChance));

        // Puzzle 5 has two pieces, both false, so none is filled.
        Game.Receive<GameMsg_S2C_SyncPuzzleData>(GameMsgCode.SyncPuzzleData, w => { w.AddUShort(1); w.AddInt(5); w.AddUShort(2); w.AddBool(false); w.AddBool(false); });
        // Filling puzzle 5 leaves the pieces { false, true } and opens the reward window.
        Game.Receive<GameMsg_S2C_FillPuzzleSuc>(GameMsgCode.FillPuzzleSuc, w => { w.AddInt(5); w.AddInt(1); w.AddUShort(1); w.AddUShort(1001); w.AddUShort(1); w.AddInt(0); });
        Assert.Equal(new[] { false, true }, FestivalData.m_PuzzleList[0].m_Pieces);
        Assert.True(UIMgr.IsUIShowing(UIFlag.UI_Reward));
    }

    // Each timer the server starts is counted down by frame time and rests at zero.
    [Fact]
    public void UpdateCountsTheTimersDownToZero()
    {
        Game.EnterWorld(7, "Ann");
        // Each message from here on starts one timer at 1, as the first assert below checks.
        Game.Receive<GameMsg_S2C_GetExtraActivityInfoSuc>(GameMsgCode.GetActivityInfoSuc, w => w.AddUInt(1));
        Game.Receive<GameMsg_S2C_CrystalRecover>(GameMsgCode.ResCrystalRecover, w => { w.AddInt(3); w.AddInt(1); });
        Game.Receive<GameMsg_S2C_RequestGroupBuyingListRes>(GameMsgCode.ResGroupBuyingList, w =>
        {
            w.AddByte(1);
            w.AddUInt(0);
            w.AddBool(false);
            w.AddPerfixString("");
            w.AddUShort(0);
            w.AddUShort(0);
            w.AddUShort(0);
        });
        Game.Receive<GameMsg_S2C_GetRecommendFriendsResult>(GameMsgCode.ResGetRecFriend, w => { w.AddByte(0); w.AddInt(2); w.AddInt(1); w.AddUShort(0); });
        Game.Receive<GameMsg_S2C_GetCoolDown>(GameMsgCode.ResGetCoolDown, w => { w.AddUShort(1); w.AddUShort(1001); w.AddInt(1); });
        Game.Receive<GameMsg_S2C_SyncRoleTimeEggInfo>(GameMsgCode.ResSyncRoleTimeEggInfo, w => { w.AddUShort(1); w.AddUInt(8); w.AddUInt(1); });
        Game.Receive<GameMsg_S2C_GetConstellationMatchInfoRes>(GameMsgCode.ResGetConstellationMatchInfoRes, w => { w.AddBool(true); w.AddUInt(1); });

        // The lambda rebuilds the array on every call, so each assert reads the current values
        // rather than an earlier snapshot.
        Func<float[]> timers = () => new[]
        {
            FestivalData.m_XmasActivityTime, LanternData.m_CrystalCountdown, MallSpecialData.m_GroupBuyingCD,
            FriendRecommendData.m_fRefreshCDTime, CoolDownData.m_CoolDownDic[1001], TimeEggData.m_TimeEggList[0].m_LeftTime,
            ConstellationLobbyData.LeftOpenTime,
        };
        Assert.All(timers(), t => Assert.Equal(1f, t));
        // 1 - 0.75 leaves 0.25; the assert compares to three decimal places because of float
        // rounding.
        EngineLoop.Step(0.75f);
        Assert.All(timers(), t => Assert.Equal(0.25f, t, 3));
        // A second step would take 0.25 to -0.5 and a third to -1.25; the timers must hold at 0
        // instead.
        EngineLoop.Step(0.75f);
        EngineLoop.Step(0.75f);
        Assert.All(timers(), t => Assert.Equal(0f, t));
        // When the open-time countdown reaches zero, the lobby is no longer open.
        Assert.False(ConstellationLobbyData.IsOpen);
    }

    // Other messages are dropped until the connection is open; the login waits for it.
    [Fact]
    public void SendMsgWhileDisconnectedKeepsOnlyTheLogin()
    {
        using ServerStandIn server = new ServerStandIn("");
        // A heartbeat request arrives before any connection; two frames pass and the client is
        // still not connected.
        Game.Receive((ushort)GameMsgCode.HeartBeatRequest, w => { });
        Scene.Frames(2);
        Assert.False(MainLogic.IsConnected);

        // The login is given before the connection opens; LoginAccount reads its account name back
        // from what the server received.
        server.Connect(new GameMsg_C2S_Login { m_strAccountName = "ann" });
        Assert.Equal("ann", LoginAccount(server.Received(257)[0]));
        Game.Receive((ushort)GameMsgCode.HeartBeatRequest, w => { });
        // Steps frame by frame until a heartbeat response reaches the server. Five more frames
        // must then bring no second response, so the request received while disconnected was
        // dropped, not queued.
        ServerStandIn.Until(() => { Scene.Frames(1); return server.Received((ushort)GameMsgType.MSG_HeartBeatResponse).Count > 0; });
        Scene.Frames(5);
        Assert.Single(server.Received((ushort)GameMsgType.MSG_HeartBeatResponse));
    }

    /// <summary>
    /// Skips a ushort and two strings to reach the fourth field, the account name; the reads must
    /// follow the login's write order.
    /// </summary>
    private static string LoginAccount(NetReadBuffer body)
    {
        body.GetUShort();
        body.GetPerfixString();
        body.GetPerfixString();
        return body.GetPerfixString();
    }

    // The server going away brings up the box; its button takes the player back to the login.
    [Fact]
    public void LostConnectionPromptsAndReturnsToTheLogin()
    {
        using ServerStandIn server = new ServerStandIn("");
        // The world must be entered after connecting so that there is a main player for the
        // disconnect to clear.
        server.Connect(new GameMsg_C2S_Login());
        Game.EnterWorld(7, "Ann");
        server.Kill();
        // Steps frames until the tips box appears after the server is killed.
        ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl") != null; });

        Transform box = GameObject.Find("TipsBoxControl").transform;
        Assert.Equal(SystemTips.GetTipsContent("All_Disconnect"), box.Find("m_LabelContent").GetComponent<UILabel>().text);
        Assert.False(MainLogic.IsConnected);
        // Simulates the OK click through UICamera.Notify; one frame lets the return to login take
        // effect.
        UICamera.Notify(box.Find("m_BtnOK").gameObject, "OnClick", null);
        Scene.Frames(1);
        Assert.Null(NewPlayer.MainPlayer);
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_World));
        Assert.NotNull(GameObject.Find("LoginUI"));
    }
}
