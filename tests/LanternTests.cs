using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The lantern world against the server stand-in: the player (Dancer, with 100 gold and 100
// M-coins) enters it through the lantern base info, which switches to the lantern map and opens
// UI_LanternWorld; the window sets its parts going, its buttons open the panels.
public class LanternTests : IDisposable
{
    private readonly ServerStandIn m_Server;
    private readonly GameObject m_Wnd;

    public LanternTests()
    {
        Game.Start();
        m_Server = new ServerStandIn(
            "on 20070 send 8196 u8:4 u8:2 u8:0 u16:1 str:Mia u16:1 str:Hello\n" +
            "on 20069 send 8199 u16:1 u8:1 str:\"Stage 1\" bool:true i32:0\n" +
            "on 20030 send 8232 u32:1 i32:0\n" +
            "on 20074 send 8208 i32:2 i32:30 u16:0\n");
        m_Server.Connect(new GameMsg_C2S_Login());
        Game.EnterWorld(1, "Dancer");
        // As the world's entrance (not in the code) chooses the main plot.
        LanternData.m_IsChooseMainPlot = true;
        // The main plot: zones 1 to 5 open (2 has a story), 6 locked; two pictures.
        Game.Receive<GameMsg_S2C_RequestMainStageListRes>(GameMsgCode.ResMainStageInfo, w =>
        {
            w.AddUShort(2);
            w.AddPerfixString("pic_a");
            w.AddPerfixString("pic_b");
            w.AddUShort(6);
            string[] names = { "Spring", "Summer", "Autumn", "Winter", "Dawn", "Dusk" };
            for (int i = 0; i < 6; i++)
                Zone(w, (byte)(i + 1), names[i], i < 5, i == 1, 0, 0);
        });
        // 25 stars; rewards at 10 (taken), 20 and 30 stars; pieces Red (5 of 5, 100 gold), Blue
        // (2 of 5) and Gold (5 of 5, 500 M-coins); the best zone is 5.
        Game.Receive<GameMsg_S2C_GetLanternBaseInfoResult>(GameMsgCode.ResGetLanternBaseInfo, w =>
        {
            w.AddInt(3);
            w.AddInt(0);
            w.AddInt(3);
            w.AddInt(25);
            w.AddInt(7);
            w.AddByte(5);
            w.AddByte(2);
            w.AddUShort(3);
            StarReward(w, 1, 10, true, 50);
            StarReward(w, 2, 20, false, 100);
            StarReward(w, 3, 30, false, 0);
            w.AddUShort(3);
            Piece(w, 1, "Red", 5, 2, 100);
            Piece(w, 2, "Blue", 2, 2, 100);
            Piece(w, 3, "Gold", 5, 1, 500);
        });
        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_LanternWorld); });
        m_Wnd = GameObject.Find("UIRoot/UI_LanternWorld");
        Until(() => Clones(Sections).Count > 0);
    }

    // The lantern's data go with the window, as a fresh run of the program starts without them.
    public void Dispose()
    {
        m_Server.Dispose();
        Game.Stop();
        MsgBoxData.m_MsgList.Clear();
        LanternData.m_StarDustGuide = true;
        LanternData.m_IsChooseMainPlot = false;
        LanternData.m_ChoosedZone = 0;
        LanternData.m_InstanceZoneList = new List<LanternInstanceZoneBriefInfo>();
        LanternData.m_ListMainStagePicName = new List<LanternPictureInfo>();
        LanternData.m_ListThemedStagePicName = new List<LanternPictureInfo>();
        LanternData.m_CurZoneInfo = new List<LanternZoneStageBriefInfo>();
        LanternData.m_StarRewardList = new List<LanternStarRewardInfo>();
        LanternData.m_ListPiece = new List<LanternPieceInfo>();
    }

    static void Zone(NetWriteBuffer w, byte index, string name, bool open, bool story, byte state, int remind)
    {
        w.AddByte(index);
        w.AddPerfixString(name);
        w.AddBool(open);
        w.AddBool(story);
        w.AddByte(state);
        w.AddInt(remind);
        w.AddPerfixString("");
        w.AddPerfixString("");
    }

    static void StarReward(NetWriteBuffer w, byte index, int stars, bool gained, int money)
    {
        w.AddByte(index);
        w.AddInt(stars);
        w.AddBool(gained);
        w.AddInt(money);
        w.AddUShort(1);
        w.AddUShort(5);
        w.AddUShort(index);
        w.AddInt(0);
    }

    static void Piece(NetWriteBuffer w, uint index, string name, int count, byte moneyType, int money)
    {
        w.AddUInt(index);
        w.AddPerfixString(name);
        w.AddPerfixString("lantern");
        w.AddPerfixString(name.ToLower());
        w.AddInt(count);
        w.AddInt(5);
        w.AddByte(moneyType);
        w.AddInt(money);
        w.AddUShort(1);
        w.AddUShort(9107);
        w.AddUShort(1);
        w.AddInt(0);
    }

    T Part<T>(string path) where T : Component
    {
        return m_Wnd.transform.Find(path).GetComponent<T>();
    }

    bool Shown(string path)
    {
        Transform t = m_Wnd.transform.Find(path);
        return t != null && t.gameObject.activeInHierarchy;
    }

    string Text(string path)
    {
        return Part<UILabel>(path).text;
    }

    // The active clones of a template under the grid, in the grid's order.
    List<Transform> Clones(string grid)
    {
        List<Transform> list = new List<Transform>();
        foreach (GameObject go in Part<UISimpleGrid>(grid).GridItems)
            if (go.activeSelf && go.name.EndsWith("(Clone)"))
                list.Add(go.transform);
        return list;
    }

    static void Click(Transform t)
    {
        UICamera.Notify(t.gameObject, "OnClick", null);
        Scene.Frames(1);
    }

    void Click(string path)
    {
        Click(m_Wnd.transform.Find(path));
    }

    static void Until(Func<bool> done)
    {
        ServerStandIn.Until(() => { Scene.Frames(1); return done(); });
    }

    // The text of the tips box, which its OK (or Yes) then closes.
    static string TakeBox(string button)
    {
        GameObject box = GameObject.Find("TipsBoxControl");
        string text = box.transform.Find("m_LabelContent").GetComponent<UILabel>().text;
        Click(box.transform.Find(button));
        return text;
    }

    const string Sections = "m_LanternSection/m_SectionList/m_SimpleGrid";

    List<string> SectionTitles()
    {
        List<string> titles = new List<string>();
        foreach (Transform item in Clones(Sections))
            titles.Add(item.Find("m_LabelSectionTitle").GetComponent<UILabel>().text);
        return titles;
    }

    // Half a page first, then whole pages; the mark goes to the best zone's page. The pictures
    // show on the first page, one at a time with a dot each.
    [Fact]
    public void SectionsPageAndGoToTheMark()
    {
        Assert.Equal(new[] { "Spring", "Summer", "Autumn", "Winter" }, SectionTitles());
        Assert.False(Shown("m_LanternSection/m_BtnPageUp"));
        Assert.True(Shown("m_LanternSection/m_BtnPageDown"));
        Assert.True(Shown("m_LanternSection/m_BtnMark"));
        Assert.False(Shown("m_LanternSection/m_GoBlocking"));
        Assert.Equal("pic_a", Part<UISprite>("m_PictureList/m_SpritePicture").spriteName);
        List<Transform> spots = Clones("m_PictureList/m_SpotList/m_SimpleGrid");
        Assert.Equal(2, spots.Count);
        Assert.True(spots[1].GetComponent<LanternPictureSpotItem>().PicSpotRadio.isChecked);
        Click("m_PictureList/OnClickPicture");
        Assert.Equal("pic_b", Part<UISprite>("m_PictureList/m_SpritePicture").spriteName);
        Assert.True(spots[0].GetComponent<LanternPictureSpotItem>().PicSpotRadio.isChecked);

        Click("m_LanternSection/OnClickPageDownBtn");
        Assert.True(Shown("m_LanternSection/m_GoBlocking"));
        Until(() => !Shown("m_LanternSection/m_GoBlocking") && SectionTitles().Count == 2);
        Assert.Equal(new[] { "Dawn", "Dusk" }, SectionTitles());
        Assert.False(Shown("m_LanternSection/m_BtnPageDown"));
        Assert.False(Shown("m_PictureList"));
        Assert.Equal(Color.gray, Clones(Sections)[1].Find("m_LabelSectionTitle").GetComponent<UILabel>().color);
        Assert.False(Clones(Sections)[1].Find("m_BtnSection").GetComponent<UIImageButton>().isEnabled);

        Click("m_LanternSection/OnClickPageUpBtn");
        Until(() => SectionTitles().Count == 4);
        Assert.True(Shown("m_PictureList"));
        Click("m_LanternSection/OnClickMarkBtn");
        Until(() => SectionTitles().Count == 2);
        Assert.Equal("Dawn", SectionTitles()[0]);
        Assert.False(Shown("m_LanternSection/m_GoBlocking"));
    }

    // A zone with a story asks for the story, one without for its stages; each waits for the reply.
    [Fact]
    public void ASectionAsksForItsStoryOrItsZone()
    {
        Click(Clones(Sections)[1].Find("m_BtnSection"));
        Assert.NotNull(GameObject.Find("MsgWaitControl"));
        Until(() => UIMgr.IsUIShowing(UIFlag.UI_LanternStory) && m_Server.Received(20070).Count > 0);
        NetReadBuffer story = m_Server.Received(20070)[0];
        Assert.Equal(new object[] { (byte)2, true, (byte)2 }, new object[] { story.GetByte(), story.GetBool(), story.GetByte() });
        Assert.Equal(new[] { "Hello" }, LanternData.m_StroyLineList);
        Assert.Null(GameObject.Find("MsgWaitControl"));

        Click(Clones(Sections)[0].Find("m_BtnSection"));
        Until(() => LanternData.m_CurZoneInfo.Count == 1 && m_Server.Received(20069).Count > 0);
        NetReadBuffer zone = m_Server.Received(20069)[0];
        Assert.Equal(new object[] { true, (byte)1 }, new object[] { zone.GetBool(), zone.GetByte() });
        Assert.Equal("Stage 1", LanternData.m_CurZoneInfo[0].m_StageName);
        Assert.Equal(1, LanternData.m_ChoosedZone);
        Assert.Null(GameObject.Find("MsgWaitControl"));
    }

    // Themed zones show their state; one that is running but not open for the player only says so.
    [Fact]
    public void AThemedZoneNotOpenSaysSoAndSendsNothing()
    {
        Game.Receive<GameMsg_S2C_RequestThemedStageListRes>(GameMsgCode.ResThemedStageInfo, w =>
        {
            w.AddUShort(0);
            w.AddUShort(3);
            Zone(w, 1, "Fair", false, false, 0, 0);
            Zone(w, 2, "Parade", false, false, 1, 5400);
            Zone(w, 3, "Fireworks", true, false, 2, 0);
        });
        // The themed stages chosen, the window is shown again.
        LanternData.m_IsChooseMainPlot = false;
        UIMgr.ShowUISync(UIFlag.UI_LanternWorld);
        Until(() => SectionTitles()[0] == "Fair");
        List<Transform> items = Clones(Sections);
        Assert.Equal("lamp_bt", items[0].Find("m_SpriteSectionState").GetComponent<UISprite>().spriteName);
        Assert.Equal("Open: 1h left", items[1].Find("m_LabelSectionState").GetComponent<UILabel>().text);
        Assert.False(items[1].Find("m_SpriteSectionState").gameObject.activeSelf);
        Assert.Equal("lamp_bt1", items[2].Find("m_SpriteSectionState").GetComponent<UISprite>().spriteName);
        Assert.False(Shown("m_LanternSection/m_BtnMark"));

        Click(items[1].Find("m_BtnSection"));
        Assert.Equal("This section is not open yet.", TakeBox("m_BtnOK"));
        Scene.Frames(5);
        Assert.Empty(m_Server.Received(20069));
        Assert.Empty(m_Server.Received(20070));
    }

    // The first piece is chosen; its exchange, once confirmed, goes out and its count comes back.
    [Fact]
    public void PiecesExchangeForTheirReward()
    {
        Assert.False(Shown("m_LanternPiece"));
        Click("OnClickPieceBtn");
        Until(() => Text("m_LanternPiece/m_LabelPieceName") == "Red" && Part<UIImageButton>("m_LanternPiece/m_BtnExchange").isEnabled);
        Assert.Equal(3, Clones("m_LanternPiece/m_PieceList/m_SimpleGrid").Count);
        Assert.Equal("5/5", Text("m_LanternPiece/m_LabelPieceCount"));
        Assert.Equal("100/100", Text("m_LanternPiece/m_LabelMoneyCount"));
        Assert.Equal("Gold", Text("m_LanternPiece/m_MoneyItem/m_LabelName"));
        Assert.Equal("red", Part<UISprite>("m_LanternPiece/m_SpritePieceIcon").spriteName);

        Click("m_LanternPiece/m_BtnExchange");
        Assert.Equal("Exchange 5 Red pieces and 100 Gold for 9107*1?", TakeBox("m_BtnYes"));
        Until(() => LanternData.GetPieceInfoByIndex(1).m_PieceCount == 0 && m_Server.Received(20030).Count > 0);
        Assert.Equal(1u, m_Server.Received(20030)[0].GetUInt());
        Until(() => Text("m_LanternPiece/m_LabelPieceCount") == "0/5 (not enough)");
        Assert.False(Part<UIImageButton>("m_LanternPiece/m_BtnExchange").isEnabled);
    }

    // Too few pieces, or too little money, disable the exchange: its click does nothing.
    [Fact]
    public void TooFewPiecesOrTooLittleMoneySendNothing()
    {
        Click("OnClickPieceBtn");
        Until(() => Text("m_LanternPiece/m_LabelPieceName") == "Red");
        List<Transform> pieces = Clones("m_LanternPiece/m_PieceList/m_SimpleGrid");
        Click(pieces[1].Find("m_CheckBox"));
        Until(() => Text("m_LanternPiece/m_LabelPieceName") == "Blue");
        Assert.Equal("2/5 (not enough)", Text("m_LanternPiece/m_LabelPieceCount"));
        Assert.False(Part<UIImageButton>("m_LanternPiece/m_BtnExchange").isEnabled);

        Click(pieces[2].Find("m_CheckBox"));
        Until(() => Text("m_LanternPiece/m_LabelPieceName") == "Gold");
        Assert.Equal("100/500 (not enough)", Text("m_LanternPiece/m_LabelMoneyCount"));
        Assert.False(Part<UIImageButton>("m_LanternPiece/m_BtnExchange").isEnabled);
        Click("m_LanternPiece/m_BtnExchange");
        Assert.Null(GameObject.Find("TipsBoxControl"));
        Scene.Frames(5);
        Assert.Empty(m_Server.Received(20030));
    }

    void Rub(int times)
    {
        Click("OnClickStarDustBtn");
        LanternStarDust dust = Part<LanternStarDust>("m_StarDust");
        UICamera.Notify(dust.gameObject, "OnPress", true);
        for (int i = 0; i < times; i++)
            UICamera.Notify(dust.gameObject, "OnDrag", new Vector2(i % 2 == 0 ? 5f : -5f, 0f));
        UICamera.Notify(dust.gameObject, "OnPress", false);
    }

    // Six turns of the drag make one rub; the star dust left and the reward come back.
    [Fact]
    public void RubbingTheLanternGetsStarDust()
    {
        Rub(8);
        Until(() => LanternData.m_StarDustCount == 2 && m_Server.Received(20074).Count > 0);
        Assert.Single(m_Server.Received(20074));
        Assert.False(Shown("m_StarDust/m_GoRubGuide"));
        Assert.False(LanternData.m_StarDustGuide);
        MsgBoxData.MsgInfo reward = MsgBoxData.m_MsgList.Find(m => m.m_Flag == UIFlag.UI_Reward);
        Assert.Equal(RewardWndType.LanternStarDustReward, ((RewardWndParam)reward.m_Data).m_type);
    }

    // A rub let go too soon sends nothing and brings the guide back.
    [Fact]
    public void ARubTooShortSendsNothing()
    {
        Rub(5);
        Assert.True(Shown("m_StarDust/m_GoRubGuide"));
        Assert.False(Shown("m_StarDust/m_GoRubHand"));
        Scene.Frames(5);
        Assert.Empty(m_Server.Received(20074));
    }

    // The boxes by stars, opened at the first not taken, with its detail: box 20 needs 20 stars and
    // its detail opens the reward window. Box 30 taken (8205) is marked, and the detail renewed; a
    // taken box has none.
    [Fact]
    public void StarRewardBoxesShowTheirDetail()
    {
        Click("OnClickStarRewardBtn");
        List<Transform> boxes = Clones("m_StarReward/m_RewardList/m_SimpleGrid");
        Assert.Equal(new[] { "10", "20", "30" }, boxes.ConvertAll(b => b.Find("m_LabelStarDemanded").GetComponent<UILabel>().text));
        Assert.True(boxes[0].Find("m_GoGained").gameObject.activeSelf);
        Assert.False(boxes[2].Find("m_GoGained").gameObject.activeSelf);
        Assert.Equal("Needs 20 stars.", Text("m_StarReward/m_LabelRewardTips"));

        Game.Receive<GameMsg_S2C_GetStarRewardSuc>(GameMsgCode.ResGetStarRewardSuc, w =>
        {
            w.AddByte(3);
            w.AddInt(0);
            w.AddUShort(0);
        });
        Assert.True(boxes[2].Find("m_GoGained").gameObject.activeSelf);
        Assert.Equal("Needs 20 stars.", Text("m_StarReward/m_LabelRewardTips"));
        Click("m_StarReward/OnClickDetialBtn");
        Until(() => UIMgr.IsUIShowing(UIFlag.UI_Reward));

        Click(boxes[0]);
        Assert.Equal("You took this reward.", Text("m_StarReward/m_LabelRewardTips"));
        Assert.False(Shown("m_StarReward/m_BtnRewardDetial"));

        // Closed there and opened again, the detail follows the box not taken.
        Click("m_StarReward/OnClickCloseBtn");
        Click("OnClickStarRewardBtn");
        Assert.Equal("Needs 20 stars.", Text("m_StarReward/m_LabelRewardTips"));
        Assert.True(Shown("m_StarReward/m_BtnRewardDetial"));
    }
}
