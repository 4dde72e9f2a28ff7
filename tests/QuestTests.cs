using UnityEngine;
using Xunit;

// The quest window, QuestData's client-side goals and the dance group activity, through the
// client and the server stand-in. The quest table: 101 "First steps" (main kind; two friends; 100
// exp, 500 gold, VIP 100 gold, a Straw hat; it leads the guide's welcome step), 102 "Dress up" (main; wear the Straw hat; 50 exp),
// 103 "Join a group" (dance group kind; join one), 104 "Go out" (main; go to place 3).
public class QuestTests : System.IDisposable
{
    private const string Wnd = "UIRoot/UI_Quest/";
    private const string States = "on 20041 send 1557 u16:1 u16:102 u16:4\n";

    // An arrow left up went with the window, and its guide's blocking with it.
    public void Dispose()
    {
        Game.Stop();
    }

    private static ServerStandIn Connect(string rules)
    {
        ServerStandIn server = new ServerStandIn(rules);
        Game.Start();
        server.Connect(new GameMsg_C2S_Login());
        Game.EnterWorld(7, "Ann");
        Game.ReceiveItems((5001, "Straw hat", 0, 0, 0));
        Game.Receive<GameMsg_S2C_SendQuestNewStaticBinData>(GameMsgCode.SendQuestNewStaticBinData, w => Bytes(w, t =>
        {
            t.AddUShort(0);
            t.AddUShort(4);
            Row(t, 101, 1, "First steps", 2, new ushort[] { 2 }, true, 1, 100, 2, 500, 10, 100);
            Row(t, 102, 1, "Dress up", 11, new ushort[] { 1, 5001 }, false, 1, 50);
            Row(t, 103, 6, "Join a group", 7, new ushort[0], false);
            Row(t, 104, 1, "Go out", 18, new ushort[] { 3 }, false, 1, 20);
        }));
        Game.Receive<GameMsg_S2C_GetQuestList>(GameMsgCode.GetQuestList, w => Quests(w, 101, 4, 102, 1, 103, 1));
        return server;
    }

    private static void Bytes(NetWriteBuffer w, System.Action<NetWriteBuffer> table)
    {
        NetWriteBuffer t = new NetWriteBuffer();
        table(t);
        byte[] bytes = t.ToArray();
        w.AddUShort((ushort)bytes.Length);
        foreach (byte b in bytes)
            w.AddByte(b);
    }

    // A row: its goal, its amounts as (reward type, value) pairs, and the hat for boys and girls.
    private static void Row(NetWriteBuffer t, ushort id, ushort group, string name, byte goal, ushort[] goalData, bool hat, params int[] amounts)
    {
        t.AddUShort(id);
        t.AddUShort(group);
        t.AddByte(0);
        t.AddBool(false);
        t.AddPerfixString(name);
        t.AddPerfixString(name + "!");
        t.AddUShort(1);
        t.AddByte(goal);
        foreach (ushort d in goalData)
            t.AddUShort(d);
        t.AddUShort((ushort)(amounts.Length / 2));
        for (int i = 0; i < amounts.Length; i += 2)
        {
            t.AddByte((byte)amounts[i]);
            t.AddInt(amounts[i + 1]);
        }
        for (int i = 0; i < 4; i++)
        {
            t.AddUShort((ushort)(hat && i < 2 ? 1 : 0));
            if (hat && i < 2)
            {
                t.AddUShort(5001);
                t.AddUShort(1);
                t.AddInt(-1);
            }
        }
        t.AddBool(id == 101);
        if (id == 101)
        {
            t.AddByte((byte)NewGuideStep.GuideWelcome);
            t.AddPerfixString("Claim it");
        }
    }

    // The player's quests as (id, state) pairs; 101 has its two friends.
    private static void Quests(NetWriteBuffer w, params ushort[] idAndState)
    {
        w.AddUShort((ushort)(idAndState.Length / 2));
        for (int i = 0; i < idAndState.Length; i += 2)
        {
            w.AddUShort(idAndState[i]);
            w.AddByte(0);
            w.AddPerfixString("");
            w.AddByte((byte)idAndState[i + 1]);
            w.AddPerfixString("");
            w.AddUShort((ushort)(idAndState[i] == 101 ? 1 : 0));
            if (idAndState[i] == 101)
            {
                w.AddByte((byte)QuestTargetType.FRIEND_COUNT);
                w.AddUShort(0);
                w.AddUShort(2);
                w.AddUShort(2);
            }
            w.AddInt(0);
            w.AddInt(0);
        }
    }

    private static void Open(ServerStandIn server)
    {
        UIMgr.ShowUISync(UIFlag.UI_Quest);
        ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find(Wnd + "m_DataPart") != null && server.Received(20041).Count > 0; });
        Assert.Single(server.Received(20041));
    }

    private static GameObject Find(string path)
    {
        GameObject go = GameObject.Find(Wnd + path);
        Assert.True(go != null, path);
        return go;
    }

    private static string Label(string path)
    {
        return Find(path).GetComponent<UILabel>().text;
    }

    private static void Click(GameObject go)
    {
        UICamera.Notify(go, "OnClick", null);
        Scene.Frames(3);
    }

    private static GameObject Kind(QuestData.EKindType kind)
    {
        return Find("m_KindGroup").GetComponentsInChildren<Mission_KindNode>()[(int)kind].gameObject;
    }

    private static bool Shown(GameObject go, string part)
    {
        return go.transform.Find(part).gameObject.activeSelf;
    }

    // The shown quest's title, goals, claim button and rewards (name, count, VIP mark).
    private static string Details()
    {
        string text = Label("m_DataPart/m_txtTitle") + "|" + Label("m_DataPart/m_txtConditions") + "|" + Label("m_DataPart/m_btnReward/m_TxtLabel");
        foreach (GlobUI_GoodsItem item in Find("m_RewardPart/m_selfGrid").GetComponentsInChildren<GlobUI_GoodsItem>())
            text += "|" + item.transform.Find("m_LabelName").GetComponent<UILabel>().text + " " + item.transform.Find("m_LabelCount").GetComponent<UILabel>().text + (Shown(item.gameObject, "m_VipMark") ? " VIP" : "");
        return text;
    }

    private static string[] ListedQuests()
    {
        return System.Array.ConvertAll(Find("m_ItemList/m_selfGrid").GetComponentsInChildren<Mission_ItemNode>(), n => n.name);
    }

    // The main kind opens on its first quest; the state reply marks 102 done; each kind tab is
    // enabled when it has quests and marked when one of them is done.
    [Fact]
    public void OpeningAsksTheStatesAndShowsTheMainQuests()
    {
        using ServerStandIn server = Connect(States);
        Open(server);
        Assert.Equal(new[] { "101", "102" }, ListedQuests());
        Assert.True(Find("m_ItemList/m_selfGrid/101/m_CheckBoxEx").GetComponent<UICheckbox>().isChecked);
        Assert.True(Shown(Find("m_ItemList/m_selfGrid/102"), "m_picState_CanFinish"));
        Assert.Equal("First steps|Have 2 friends (2/2).|Claim reward|EXP 100|Gold 500|Straw hat 1|Gold 100 VIP", Details());
        Assert.Equal("First steps!", Label("m_DataPart/m_txtDescription"));

        GameObject main = Kind(QuestData.EKindType.MAIN);
        Assert.True(main.GetComponent<Mission_KindNode>().IsClicked);
        Assert.True(Shown(main, "m_picHasMissionFinish"));
        Assert.True(Shown(Kind(QuestData.EKindType.EVERYDAY), "m_picDisable"));
        Assert.True(Shown(Kind(QuestData.EKindType.DANCE_GROUP), "m_picActive"));
        Assert.False(Shown(Kind(QuestData.EKindType.DANCE_GROUP), "m_picHasMissionFinish"));
    }

    // A kind tab shows its quests, a quest its details; an accepted quest of the open kind joins
    // the list.
    [Fact]
    public void KindsAndQuestsShowWhatTheyHold()
    {
        using ServerStandIn server = Connect(States);
        Open(server);
        Click(Kind(QuestData.EKindType.DANCE_GROUP));
        Assert.Equal(new[] { "103" }, ListedQuests());
        Assert.Equal("Join a group|Join a dance group.|Accept quest", Details());

        Click(Kind(QuestData.EKindType.MAIN));
        Click(Find("m_ItemList/m_selfGrid/102"));
        Assert.Equal("Dress up|Wear Straw hat.|Claim reward|EXP 50", Details());
        Assert.False(Find("m_ItemList/m_selfGrid/101/m_CheckBoxEx").GetComponent<UICheckbox>().isChecked);

        Game.Receive<GameMsg_S2C_AcceptQuestResult>(GameMsgCode.AcceptQuestResult, w => { w.AddUShort(104); w.AddByte(1); w.AddUShort(0); });
        Scene.Frames(1);
        Assert.Equal(new[] { "101", "102", "104" }, ListedQuests());
    }

    // The six kind tabs all fit the list, so nothing is hidden: a drag let go on a tab, or the
    // next button, leaves the list at its top.
    [Fact]
    public void KindListThatFitsStaysAtItsTop()
    {
        using ServerStandIn server = Connect(States);
        Open(server);
        UIScrollOnCenter scroll = Find("m_KindGroup/m_ScrollOnCenter").GetComponent<UIScrollOnCenter>();
        UIScrollBar bar = Find("m_KindGroup/m_ScrollOnCenter/m_ScrollBar").GetComponent<UIScrollBar>();

        UICamera.Notify(Kind(QuestData.EKindType.MAIN), "OnPress", true);
        UICamera.Notify(Kind(QuestData.EKindType.MAIN), "OnPress", false);
        Scene.Frames(30);
        Assert.Equal(0f, bar.scrollValue);
        scroll.ScrollRight();
        Scene.Frames(30);
        Assert.Equal(0f, bar.scrollValue);
        Assert.Equal(0, scroll.CurIndex);
    }

    // The guide points at the claim, which goes out with the shown quest; its success shows the
    // rewards, the VIP one marked, and asks the list again, whose reply asks the states again and
    // rebuilds the window without the quest. Closing the window then ends the guide's step.
    [Fact]
    public void ClaimingARewardShowsItAndReloadsTheQuests()
    {
        using ServerStandIn server = Connect(States + "on 20042 send 1544 u16:101 u8:0\n" +
            "on 20040 send 1543 u16:1 u16:102 u8:0 str:\"\" u8:1 str:\"\" u16:0 i32:0 i32:0\n");
        Open(server);
        Assert.NotNull(GameObject.Find(Wnd + "m_NewGuideRewardDock/GuideArrowControl"));
        Click(Find("m_DataPart/m_btnReward/m_SelfImageButton"));
        ServerStandIn.Until(() => { Scene.Frames(1); return server.Received(20041).Count == 2 && ListedQuests().Length == 1; });
        Assert.Equal(101, server.Received(20042)[0].GetUShort());
        Assert.Single(server.Received(20040));
        Assert.Equal(new[] { "Gold*500", "EXP*100", "Straw hat*1", "Gold*100 VIP" }, Scene.Goods("UIRoot/UI_RewardWithVip/m_RewardGrid"));
        Assert.Null(QuestData.GetQuestByID(101));
        Assert.Equal("Dress up|Wear Straw hat.|Claim reward|EXP 50", Details());
        Assert.Equal(NewGuideStep.GuideWelcome, NewGuideData.m_CurrentGuideStep);

        Click(Find("OnClick_Close"));
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Quest));
        Assert.Equal(NewGuideStep.None, NewGuideData.m_CurrentGuideStep);
        Assert.Null(GameObject.Find("GuideArrowControl"));
    }

    // With another tab open, the arrow points at the guide quest's tab, which the tab list holds
    // in view, also when the list is dragged.
    [Fact]
    public void TheGuideQuestsTabIsPointedAtInView()
    {
        using ServerStandIn server = Connect(States);
        Open(server);
        Click(Kind(QuestData.EKindType.DANCE_GROUP));
        Assert.Same(Kind(QuestData.EKindType.MAIN).GetComponent<Mission_KindNode>().NewGuideDock, GameObject.Find("GuideArrowControl").transform.parent);

        // The tab list let go after a drag points again.
        GuideArrowControl.DettachGuideArrow();
        Scene.Frames(1);
        UICamera.Notify(Kind(QuestData.EKindType.MARRIAGE), "OnPress", true);
        UICamera.Notify(Kind(QuestData.EKindType.MARRIAGE), "OnPress", false);
        Assert.Same(Kind(QuestData.EKindType.MAIN).GetComponent<Mission_KindNode>().NewGuideDock, GameObject.Find("GuideArrowControl").transform.parent);
    }

    // The arrow to another tab blocks the rest of the screen; the tab clicked, the arrow at the
    // claim blocks too, until the window closes and takes the arrow and its block away.
    [Fact]
    public void TheArrowToAnotherTabBlocksUntilTheArrowGoes()
    {
        using ServerStandIn server = Connect(States);
        Open(server);
        Click(Kind(QuestData.EKindType.DANCE_GROUP));
        Assert.True(NewGuideData.m_GuideBlocking);
        Assert.NotNull(GameObject.Find("GuideBlockControl/m_BlockRoot"));
        Click(Kind(QuestData.EKindType.MAIN));
        Assert.NotNull(GameObject.Find(Wnd + "m_NewGuideRewardDock/GuideArrowControl"));
        Assert.True(NewGuideData.m_GuideBlocking);
        Click(Find("OnClick_Close"));
        Assert.False(NewGuideData.m_GuideBlocking);
        Assert.Null(GameObject.Find("GuideBlockControl/m_BlockRoot"));

        // Destroyed with its window, as a scene change destroys them, the arrow takes its block.
        UIMgr.ShowUISync(UIFlag.UI_Quest);
        Click(Kind(QuestData.EKindType.DANCE_GROUP));
        Assert.True(NewGuideData.m_GuideBlocking);
        UIMgr.DestoryAllUI();
        Scene.Frames(1);
        Assert.False(NewGuideData.m_GuideBlocking);
        Assert.Null(GameObject.Find("GuideBlockControl/m_BlockRoot"));
    }

    // A quest of the list accepted again and then ended leaves its kind: the tab of the emptied
    // kind is disabled on the next opening.
    [Fact]
    public void AListedQuestAcceptedAgainLeavesWhenEnded()
    {
        using ServerStandIn server = Connect(States);
        Game.Receive<GameMsg_S2C_AcceptQuestResult>(GameMsgCode.AcceptQuestResult, w => { w.AddUShort(103); w.AddByte(1); w.AddUShort(0); });
        Game.Receive<GameMsg_S2C_QuestStateChange>(GameMsgCode.QuestStateChange, w => { w.AddUShort(103); w.AddByte(quest_state.QUEST_STATE_END); w.AddUShort(0); });
        Open(server);
        Assert.True(Shown(Kind(QuestData.EKindType.DANCE_GROUP), "m_picDisable"));
    }

    [Fact]
    public void AFailedClaimShowsItsTipAndKeepsTheQuest()
    {
        using ServerStandIn server = Connect(States + "on 20042 send 1544 u16:101 u8:1\n");
        Open(server);
        Click(Find("m_DataPart/m_btnReward/m_SelfImageButton"));
        ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl") != null; });
        Assert.Equal("The reward could not be claimed.", GameObject.Find("TipsBoxControl/m_LabelContent").GetComponent<UILabel>().text);
        Assert.Empty(server.Received(20040));
        Assert.Equal(new[] { "101", "102" }, ListedQuests());
        Assert.StartsWith("First steps|", Details());
    }

    // Each goal met on the client goes to the server as (quest, goal type, param, 0): a second
    // friend, the hat put on, place 3 reached, a dance group joined; a first friend, another
    // cloth or place sends nothing.
    [Fact]
    public void QuestDataSendsTheGoalsMetOnTheClient()
    {
        using ServerStandIn server = Connect("");
        Game.Receive<GameMsg_S2C_AcceptQuestResult>(GameMsgCode.AcceptQuestResult, w => { w.AddUShort(104); w.AddByte(1); w.AddUShort(0); });
        FriendData.m_FriendList.Clear();
        Game.Receive<GameMsg_S2C_AcceptApplicationSuc>(GameMsgCode.AcceptApplicationSuc, w => Friend(w, 20));
        Messenger<ushort>.Broadcast("ChangeCloth", 5002);
        Messenger<ushort>.Broadcast("ChangeLocaltion", 4);
        Scene.Frames(5);
        Assert.Empty(server.Received(20021));

        Game.Receive<GameMsg_S2C_AcceptApplicationSuc>(GameMsgCode.AcceptApplicationSuc, w => Friend(w, 21));
        Messenger<ushort>.Broadcast("ChangeCloth", 5001);
        Messenger<ushort>.Broadcast("ChangeLocaltion", 3);
        Game.Receive<GameMsg_S2C_EnterDanceGroupSuccess>(GameMsgCode.EnterDanceGroupResult, w => w.AddUInt(5));
        ServerStandIn.Until(() => { Scene.Frames(1); return server.Received(20021).Count >= 4; });
        string sent = "";
        foreach (NetReadBuffer body in server.Received(20021))
            sent += body.GetUShort() + "," + body.GetByte() + "," + body.GetUShort() + "," + body.GetUShort() + " ";
        Assert.Contains("101,2,2,0 ", sent);
        Assert.Contains("102,11,5001,0 ", sent);
        Assert.Contains("104,18,3,0 ", sent);
        Assert.Contains("103,7,0,0 ", sent);
    }

    // A later quest list brings a new friend quest (105, three friends): each goal met still goes
    // out once.
    [Fact]
    public void ALaterQuestListSendsEachGoalOnce()
    {
        using ServerStandIn server = Connect("");
        Game.Receive<GameMsg_S2C_SendQuestNewStaticBinData>(GameMsgCode.SendQuestNewStaticBinData, w => Bytes(w, t =>
        {
            t.AddUShort(0);
            t.AddUShort(3);
            Row(t, 101, 1, "First steps", 2, new ushort[] { 2 }, false);
            Row(t, 103, 6, "Join a group", 7, new ushort[0], false);
            Row(t, 105, 1, "More friends", 2, new ushort[] { 3 }, false);
        }));
        Game.Receive<GameMsg_S2C_GetQuestList>(GameMsgCode.GetQuestList, w => Quests(w, 101, 4, 103, 1, 105, 1));
        FriendData.m_FriendList.Clear();
        Game.Receive<GameMsg_S2C_AcceptApplicationSuc>(GameMsgCode.AcceptApplicationSuc, w => Friend(w, 20));
        Game.Receive<GameMsg_S2C_AcceptApplicationSuc>(GameMsgCode.AcceptApplicationSuc, w => Friend(w, 21));
        Game.Receive<GameMsg_S2C_EnterDanceGroupSuccess>(GameMsgCode.EnterDanceGroupResult, w => w.AddUInt(5));
        string sent = "";
        foreach (NetReadBuffer body in server.Received(20021, 2))
            sent += body.GetUShort() + " ";
        Assert.Equal("101 103 ", sent);
    }

    private static void Friend(NetWriteBuffer w, uint roleId)
    {
        w.AddUInt(roleId);
        w.AddPerfixString("F" + roleId);
        w.AddByte(0);
        w.AddByte(0);
        w.AddBool(false);
        w.AddUShort(0);
    }

    // The activity's info fills the group's activity (its base part first); a power notice moves
    // the base part; a failed packet opening shows its tip and leaves the opened packets.
    [Fact]
    public void DanceGroupActivityInfoIsDecodedAndKept()
    {
        Game.Start();
        Game.Receive<GameMsg_S2C_DanceGroupActivityStarGetInfoResult>(GameMsgCode.DanceGroupActivityStarGetInfoResult, w =>
        {
            w.AddUShort(3);
            w.AddUShort(2);
            w.AddUInt(150);
            for (ushort i = 1; i <= 8; i++)
                w.AddUShort(i);
            w.AddPerfixString("Add power to open packets.");
            w.AddUShort(1);
            w.AddUShort(2);
            w.AddUInt(200);
            w.AddUShort(1);
            w.AddUShort(3);
            w.AddUShort(1);
            w.AddUShort(5001);
            w.AddUShort(4);
            w.AddInt(-1);
            w.AddUShort(1);
            w.AddUShort(2);
        });
        DanceGroupActivityInfo info = MyDanceGroupData.m_ActivityInfo;
        Assert.Equal("3 2 150 1 8 Add power to open packets.", info.m_nPacketDay + " " + info.m_nStarLevel + " " + info.m_nCurrentPowerValue + " " + info.m_nNormalCount + " " + info.m_nTotalMCoinCount + " " + info.m_strRuleContent);
        Assert.Equal(200u, info.m_starBaseInfoList[2].m_nNeedPowerValue);
        Assert.Equal(5001, info.m_packetRewardList[3][0].m_nItemID);
        Assert.Equal(new ushort[] { 2 }, info.m_openPacketList);

        Game.Receive<GameMsg_S2C_DanceGroupActivityStarAddPowerNotify>(GameMsgCode.DanceGroupActivityStarAddPowerNotify, w => { w.AddUShort(4); w.AddUShort(3); w.AddUInt(260); });
        Assert.Equal("4 3 260", info.m_nPacketDay + " " + info.m_nStarLevel + " " + info.m_nCurrentPowerValue);

        Game.Receive<GameMsg_S2C_DanceGroupActivityStarOpenPacketResult>(GameMsgCode.DanceGroupActivityStarOpenSuccResult, w => { w.AddByte(1); w.AddPerfixString("Packet closed"); w.AddUShort(3); w.AddUShort(0); });
        Scene.Frames(1);
        Assert.Equal("Packet closed", GameObject.Find("TipsBoxControl/m_LabelContent").GetComponent<UILabel>().text);
        Assert.Equal(new ushort[] { 2 }, info.m_openPacketList);
    }
}
