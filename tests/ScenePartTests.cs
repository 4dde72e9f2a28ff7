/*
 * Builds single UI parts with Scene.Make, reaches the children each part reads through Scene.Part
 * or Transform.Find, and checks what the part does to them. Each test sets only the children that
 * matter, changes one input such as a value, a count or a target, and asserts the resulting scale,
 * position, activity or FSM events. Frames are stepped with Scene.Frames where the part acts in
 * its update. Objects made outside the part, and parts reached through static calls, are destroyed
 * at the end so no instance outlives its test.
 */
using HutongGames.PlayMaker;
using UnityEngine;
using Xunit;

public class ScenePartTests
{
    // The middle is scaled to the value's share of the length between the caps.
    [Fact]
    public void RoundCornerBarFillsToItsValue()
    {
        UIRoundCornerProcessBar bar = Scene.Make<UIRoundCornerProcessBar>();
        // The begin cap is 10 wide and the end cap sits at 210, so the length between them is 200;
        // a frame is stepped before any value is set so the bar has started.
        Scene.Part<UISprite>(bar, "m_picBegin").transform.localScale = new Vector3(10f, 1f, 1f);
        Transform end = Scene.Part<UISprite>(bar, "m_picEnd").transform;
        end.localPosition = new Vector3(210f, 0f, 0f);
        Transform middle = Scene.Part<UISprite>(bar, "m_picTarget").transform;
        Scene.Frames(1);

        // Half of 200 gives the middle a width of 100, placed at the begin cap's 10, with the end
        // cap following at 109.
        bar.CurValue = 0.5f;
        Assert.Equal(new Vector3(100f, 1f, 1f), middle.localScale);
        Assert.Equal(new Vector3(109f, 0f, 0f), end.localPosition);
        Assert.Equal(new Vector3(10f, 0f, 0f), middle.localPosition);
        // Zero is raised to a floor of 0.02, which gives 0.02 × 200 = 4 for the middle's width.
        bar.CurValue = 0f;
        Assert.Equal(0.02f, bar.CurValue);
        Assert.Equal(4f, middle.localScale.x, 3);
    }

    // The four blocks reach from the screen's edges to the rectangle, and hiding restores them.
    [Fact]
    public void GuideBlocksSurroundTheRectangle()
    {
        GuideBlockControl guide = Scene.Make<GuideBlockControl>();
        // With the camera's half height equal to half the screen's height, one world unit matches
        // one pixel, so block scales compare with screen sizes.
        Scene.Part<Camera>(guide, "m_MainCamera").orthographicSize = Screen.height / 2f;
        Transform root = guide.transform.Find("m_BlockRoot");
        Scene.Frames(1);
        // The blocks start hidden after the first frame.
        Assert.False(root.gameObject.activeSelf);

        // The rectangle is 200 × 200 pixels around the screen's centre, given as its top-left and
        // then its bottom-right corner.
        GuideBlockControl.ShowBlock(new Vector3(Screen.width / 2f - 100f, Screen.height / 2f + 100f, 0f), new Vector3(Screen.width / 2f + 100f, Screen.height / 2f - 100f, 0f));
        Assert.True(root.gameObject.activeSelf);
        Assert.Equal(621f, guide.transform.Find("m_BlockTop").localScale.y, 3);
        Assert.Equal(621f, guide.transform.Find("m_BlockButtom").localScale.y, 3);
        // The side blocks are as tall as the rectangle, 200, while all four blocks reach out to
        // the screen's edges.
        Assert.Equal(new Vector3(1101f, 200f, 1f), guide.transform.Find("m_BlockLeft").localScale);
        Assert.Equal(new Vector3(1101f, 200f, 1f), guide.transform.Find("m_BlockRight").localScale);

        // Hiding also resets the blocks' scales to one.
        GuideBlockControl.HideBlock();
        Assert.False(root.gameObject.activeSelf);
        Assert.Equal(Vector3.one, guide.transform.Find("m_BlockLeft").localScale);
        // The guide is destroyed at once so no instance outlives the test.
        Object.DestroyImmediate(guide.gameObject);
    }

    // Crossing the threshold sends effectin, staying above it count, falling below effectout.
    [Fact]
    public void ComboShowsFromItsThreshold()
    {
        COsuCombo combo = Scene.Make<COsuCombo>();
        PlayMakerFSM fsm = Scene.Part<PlayMakerFSM>(combo, "m_FSM");
        UILabel label = Scene.Part<UILabel>(combo, "m_Lable");

        // 4 is below the threshold and sends nothing; 5 reaches it (effectin), 6 stays above it
        // (count) and 1 drops below it (effectout).
        combo.ComboCount = 4;
        combo.ComboCount = 5;
        combo.ComboCount = 6;
        combo.ComboCount = 1;
        Assert.Equal(new[] { "effectin", "count", "effectout" }, fsm.Fsm.events);
        // The label keeps the last count shown above the threshold, 6, after its colour tag, not
        // the final 1.
        Assert.EndsWith("[ff1cac]6", label.text);
    }

    [Fact]
    public void RoundCountNamesTheRound()
    {
        COsuBeginCount count = Scene.Make<COsuBeginCount>();
        PlayMakerFSM fsm = Scene.Part<PlayMakerFSM>(count, "m_FSM");

        // A positive round is named by its number and -1 as the final round; as the event list
        // shows, both calls send finalround.
        count.ReBeginRoundCount(2, false);
        Assert.Equal("Round 2", fsm.FsmVariables.GetFsmString("RoundInfo").Value);
        count.ReBeginRoundCount(-1, false);
        Assert.Equal("Final Round", fsm.FsmVariables.GetFsmString("RoundInfo").Value);
        Assert.Equal(new[] { "finalround", "finalround" }, fsm.Fsm.events);
    }

    // The effect springs to the target, bursts there, and is gone when the burst ends.
    [Fact]
    public void SelectEffectSpringsToItsTargetThenGoes()
    {
        HeartBeatSelectEffect effect = Scene.Make<HeartBeatSelectEffect>();
        GameObject burst = effect.transform.Find("m_TargetEffect").gameObject;
        // The burst starts inactive so that its activation can be seen.
        burst.SetActive(false);
        GameObject target = new GameObject("target");
        target.transform.position = new Vector3(5f, 0f, 0f);

        // 90 frames give the spring time to reach the target, where the effect takes it as parent
        // and swaps the moving effect for the burst.
        effect.StartSpringPos(target.transform);
        Scene.Frames(90);
        Assert.Same(target.transform, effect.transform.parent);
        Assert.True(burst.activeSelf);
        Assert.False(effect.transform.Find("m_MoveEffect").gameObject.activeSelf);

        // Unity's == reports a destroyed object as null, so this checks that the effect destroyed
        // itself once the burst ended.
        Scene.Frames(60);
        Assert.True(effect == null);
        Object.DestroyImmediate(target);
    }

    [Fact]
    public void LookAtFacesItsTargetEachFrame()
    {
        XQLookAt look = Scene.Make<XQLookAt>();
        GameObject target = new GameObject("target");
        target.transform.position = new Vector3(1f, 0f, 0f);
        look.LookTarget = target.transform;

        // After one frame the forward axis points along +x, toward the target at (1, 0, 0).
        Scene.Frames(1);
        Assert.Equal(new Vector3(1f, 0f, 0f), look.transform.rotation * Vector3.forward);
        // With Looking off, moving the target behind leaves the rotation as it was.
        look.Looking = false;
        target.transform.position = new Vector3(0f, 0f, -1f);
        Scene.Frames(1);
        Assert.Equal(new Vector3(1f, 0f, 0f), look.transform.rotation * Vector3.forward);
        Object.DestroyImmediate(target);
    }

    // A shown scroll bar pins the text to the bottom; a hidden one to the top.
    [Fact]
    public void InputTextFollowsItsScrollBar()
    {
        InputTextAdjust adjust = Scene.Make<InputTextAdjust>();
        UIScrollBar bar = Scene.Part<UIScrollBar>(adjust, "m_ScrollBar");

        // An invisible bar, alpha 0, puts the text at the top, scroll 0; a visible alpha puts it
        // at the bottom, 1.
        bar.alpha = 0f;
        Assert.Equal(0f, bar.scrollValue);
        bar.alpha = 0.5f;
        Assert.Equal(1f, bar.scrollValue);
    }

    // Rows step one at a time: 7 items with 3 in view give 4 steps of a quarter of the bar.
    [Fact]
    public void ScrollSnapsToWholeRows()
    {
        UIScrollOnCenter scroll = Scene.Make<UIScrollOnCenter>();
        // A 300-high clip with 80-high cells holds 3 whole rows, so 7 rows give 7 − 3 = 4 steps of
        // 0.25 each.
        Scene.Part<UIPanel>(scroll, "m_Panel").clipRange = new Vector4(0f, 0f, 300f, 300f);
        Scene.Part<UIGrid>(scroll, "m_UIGrid").cellHeight = 80f;
        UIScrollBar bar = Scene.Part<UIScrollBar>(scroll, "m_ScrollBar");
        for (int i = 0; i < 7; i++)
            scroll.Regist();

        // One step right moves the bar by 0.25 over the frames and shows the back button.
        scroll.ScrollRight();
        Scene.Frames(30);
        Assert.Equal(0.25f, bar.scrollValue, 3);
        Assert.True(scroll.transform.Find("m_BtnLast").gameObject.activeSelf);

        // 0.6 × 4 = 2.4 snaps to the nearest row, 2, which is scroll 0.5.
        bar.scrollValue = 0.6f;
        scroll.MathScrollPos(false);
        Scene.Frames(30);
        Assert.Equal(2, scroll.CurIndex);
        Assert.Equal(0.5f, bar.scrollValue, 3);
    }

    // The overlay stays up until every show has its hide.
    [Fact]
    public void LoadingOverlayCountsItsShows()
    {
        LoadingControl loading = Scene.Make<LoadingControl>();
        Assert.False(loading.gameObject.activeSelf);

        // Two shows and one hide leave one show open, so the overlay stays until the second hide;
        // HideViolently closes it whatever the count.
        LoadingControl.ShowLoading(true);
        LoadingControl.ShowLoading(true);
        LoadingControl.ShowLoading(false);
        Assert.True(loading.gameObject.activeSelf);
        LoadingControl.ShowLoading(false);
        Assert.False(loading.gameObject.activeSelf);
        LoadingControl.ShowLoading(true);
        LoadingControl.HideViolently();
        Assert.False(loading.gameObject.activeSelf);
        Object.DestroyImmediate(loading.gameObject);
    }
}
