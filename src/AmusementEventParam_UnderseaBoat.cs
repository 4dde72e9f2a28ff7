/// <summary>
/// 海底游船事件
/// </summary>
public class AmusementEventParam_UnderseaBoat
{
    /// <summary>
    /// Seconds since the event began: sent by the server, then grown each frame by MainLogic.
    /// </summary>
    public float m_Duration = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_Duration = DataIn.GetFloat();
    }
}
