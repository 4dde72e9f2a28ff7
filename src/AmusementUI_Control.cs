/// <summary>
/// The amusement room's window, while it is open: windows opened over it (the mall) have the
/// main player stop the action it holds there.
/// </summary>
public class AmusementUI_Control : UIWnd
{
    public static AmusementUI_Control amusementcontrol = null;

    public override void OnAwake()
    {
        amusementcontrol = this;
        base.OnAwake();
    }

    void OnDestroy()
    {
        if (amusementcontrol == this)
        {
            amusementcontrol = null;
        }
    }

    public void RequestStopPose()
    {
        if (NewPlayer.MainPlayer != null)
        {
            AmusementData.m_PlayerActionDic.Remove(NewPlayer.MainPlayer.RoleAttr.RoleID);
        }
    }
}
