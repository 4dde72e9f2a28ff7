/// <summary>
/// Made by ServerConnect, not received: the outcome of a connect attempt.
/// </summary>
public class GAMEMSG_SYSTEM_connect : GameMsgBase
{
    public bool m_bSucceed = false;

    public GAMEMSG_SYSTEM_connect() : base((ushort)GameMsgType.MSG_SYSTEM_connect)
    {
    }
}
