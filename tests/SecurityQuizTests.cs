using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The security quiz window: the questions of data/SecurityQuiz.txt, an answer per question, and
// the three answers sent to the server, whose reply shows the reward or a tip.
public class SecurityQuizTests : IDisposable
{
    private readonly MainLogic m_Logic = Game.Start();
    private Transform m_Wnd;

    public void Dispose()
    {
        Game.Stop();
    }

    private void Open()
    {
        UIMgr.ShowUISync(UIFlag.UI_SecurityQuiz);
        Scene.Frames(1);
        m_Wnd = GameObject.Find("UIRoot/UI_SecurityQuiz").transform;
    }

    private string Text(string path)
    {
        return m_Wnd.Find(path).GetComponent<UILabel>().text;
    }

    private List<SecurityQuiz_Item> Rows()
    {
        List<SecurityQuiz_Item> rows = new List<SecurityQuiz_Item>();
        foreach (GameObject go in m_Wnd.Find("m_SecurityQuizList").GetComponent<UISimpleGrid>().GridItems)
            rows.Add(go.GetComponent<SecurityQuiz_Item>());
        return rows;
    }

    private void Answer(string text)
    {
        m_Wnd.Find("m_AnswerLabel").GetComponent<UIInput>().text = text;
        UICamera.Notify(m_Wnd.Find("OnClickNextStep").gameObject, "OnClick", null);
        Scene.Frames(1);
    }

    private static string TipShown()
    {
        GameObject box = GameObject.Find("TipsBoxControl");
        return box == null ? null : box.transform.Find("m_LabelContent").GetComponent<UILabel>().text;
    }

    // A picked question is answered and leaves the list; the third answer goes to the server,
    // whose success reply shows the reward, its items and gold, in place of the window.
    [Fact]
    public void ThreeAnswersAreSentAndSuccessShowsTheReward()
    {
        using ServerStandIn server = new ServerStandIn("on 20077 send 1401 i32:500 u16:1 u16:5 u16:2 i32:0\n");
        server.Connect(new GameMsg_C2S_Login());
        Game.ReceiveItems((5, "Flower", 0, 0, 0));
        Open();
        Assert.Equal(5, Rows().Count);
        Assert.Equal("What is the name of your first school?", Text("m_CurrentQuizLabel"));
        Assert.Equal(new[] { "Next", "Question 1 of 3" }, new[] { Text("m_CommitLabel"), Text("m_CommitTipLabel") });

        SecurityQuiz_Item third = Rows()[2];
        UICamera.Notify(third.transform.Find("OnSelectClickEvent").gameObject, "OnClick", null);
        Assert.Equal(third.Content, Text("m_CurrentQuizLabel"));
        Assert.Equal(new[] { "OnClick" }, m_Wnd.Find("playerMakerFSM").GetComponent<PlayMakerFSM>().Fsm.events);
        Answer("Rex");
        Assert.Equal(new byte[] { 1, 2, 4, 5 }, Rows().ConvertAll(r => r.Index));
        Assert.Equal("", m_Wnd.Find("m_AnswerLabel").GetComponent<UIInput>().text);
        Assert.Equal("Question 2 of 3", Text("m_CommitTipLabel"));

        Answer("Elm School");
        Assert.Equal(new[] { "Submit", "Question 3 of 3" }, new[] { Text("m_CommitLabel"), Text("m_CommitTipLabel") });
        Assert.Equal("What is your mother's maiden name?", Text("m_CurrentQuizLabel"));
        Answer("Smith");
        Assert.True(GameObject.Find("MsgWaitControl").activeSelf);

        ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_Reward); });
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_SecurityQuiz));
        Assert.Equal(new[] { "Flower*2", "Gold*500" }, Scene.Goods("UIRoot/UI_Reward/m_RewardGrid"));
        Scene.Click("UIRoot/UI_Reward/OnClickClose");
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Reward));
        ServerStandIn.Until(() => server.Received(20077).Count > 0);
        NetReadBuffer sent = server.Received(20077)[0];
        Assert.Equal(3, sent.GetUShort());
        List<string> answers = new List<string>();
        for (int i = 0; i < 3; i++)
            answers.Add(sent.GetByte() + "=" + sent.GetPerfixString());
        Assert.Equal(new[] { "3=Rex", "1=Elm School", "2=Smith" }, answers);
    }

    // A failure reply shows its error as a tip and keeps the window; close hides it, and the next
    // show starts again with no answers.
    [Fact]
    public void FailureShowsItsTipAndCloseHidesTheWindow()
    {
        Open();
        Answer("a");
        Answer("b");
        Answer("c");
        Game.Receive<GameMsg_S2C_SetSecurityQuizFail>(GameMsgCode.ResSetSecurityQuizFail, w => w.AddPerfixString("Security_Fail"));
        Assert.Equal("The security questions could not be set.", TipShown());
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_Reward));

        UICamera.Notify(m_Wnd.Find("OnClickClose").gameObject, "OnClick", null);
        Assert.False(UIMgr.IsUIShowing(UIFlag.UI_SecurityQuiz));
        Open();
        Assert.Equal(5, Rows().Count);
        Assert.Equal("Question 1 of 3", Text("m_CommitTipLabel"));
    }

    // An empty answer only shows a tip: the question stays and nothing is stored.
    [Fact]
    public void AnEmptyAnswerShowsATip()
    {
        Open();
        Answer("");
        Assert.Equal("Please enter an answer.", TipShown());
        Assert.Equal(5, Rows().Count);
        Assert.Equal("Question 1 of 3", Text("m_CommitTipLabel"));
    }
}
