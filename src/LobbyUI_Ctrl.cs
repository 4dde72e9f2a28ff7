using System.Collections;

/// <summary>
/// The dance lobby window. An auto match found from it goes straight to the stage.
/// </summary>
public class LobbyUI_Ctrl : UIWnd
{
    /// <summary>
    /// The open lobby window; null when there is none.
    /// </summary>
    public static LobbyUI_Ctrl lobbycontrol { get; private set; }

    public override void OnAwake()
    {
        lobbycontrol = this;
    }

    void OnDestroy()
    {
        if (lobbycontrol == this)
        {
            lobbycontrol = null;
        }
    }

    public IEnumerator LobbyToMatch(byte[] stageInfo)
    {
        return MainLogic.RoomToMatch(stageInfo, 0);
    }
}
