/// <summary>
/// Made by ServerConnect, not received: the connection was lost.
/// </summary>
public class GAMEMSG_SYSTEM_disconnect : GameMsgBase
{
    public GAMEMSG_SYSTEM_disconnect() : base((ushort)GameMsgType.MSG_SYSTEM_disconnect)
    {
    }
}
