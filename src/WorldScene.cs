using System.Collections;
using UnityEngine;

/// <summary>
/// The world scene's part beside its CSceneBehaviour: the main player walks in it and enters its
/// buildings, each building being the window of its flag.
/// </summary>
public class WorldScene : MonoBehaviour
{
    private bool m_IsInBuilding = false;
    private UIFlag m_CurBuilding = UIFlag.UI_World;
    private bool m_ConstellationBuildEffect = false;

    public bool IsInBuilding
    {
        get { return m_IsInBuilding; }
    }

    /// <summary>
    /// The building the player is in, while IsInBuilding.
    /// </summary>
    public UIFlag CurBuilding
    {
        get { return m_CurBuilding; }
    }

    /// <summary>
    /// Whether the constellation building shows its open effect.
    /// </summary>
    public bool ConstellationBuildEffect
    {
        get { return m_ConstellationBuildEffect; }
    }

    void Start()
    {
        SetConstellationBuildEffect();
    }

    /// <summary>
    /// Sent by name once the scene is loaded: the main player appears in the world, in its world
    /// style when bNewStyle.
    /// </summary>
    void PlayerEnterScene(bool bNewStyle)
    {
        NewPlayer player = NewPlayer.MainPlayer;
        if (player != null)
        {
            if (bNewStyle)
            {
                player.CurrentStyle = PlayerStyleType.World;
            }
            player.IsToShow = true;
        }
    }

    /// <summary>
    /// The player is in the building of the flag: its window opens. Ends when the window is ready.
    /// </summary>
    public IEnumerator InBuilding(UIFlag flag)
    {
        m_IsInBuilding = true;
        m_CurBuilding = flag;

        IEnumerator itor = UIMgr.ShowUIAsync(flag, null);
        while (itor.MoveNext())
        {
            yield return null;
        }
    }

    /// <summary>
    /// The player walks into the building: its window opens over the world's, told it came from
    /// the world, and the world's window hides.
    /// </summary>
    public void EnterBuilding(UIFlag flag)
    {
        m_IsInBuilding = true;
        m_CurBuilding = flag;
        UIMgr.ShowUISync(flag, UIFlag.UI_World, UIFlag.UI_World);
    }

    /// <summary>
    /// The player leaves the building: the world's window opens and the building's hides.
    /// </summary>
    public void LeaveBuilding(UIFlag flag)
    {
        m_IsInBuilding = false;
        m_CurBuilding = UIFlag.UI_World;
        UIMgr.ShowUISync(UIFlag.UI_World, null, flag);
    }

    /// <summary>
    /// From one building straight into another.
    /// </summary>
    public void SwitchBuilding(SwitchInfo info)
    {
        m_IsInBuilding = true;
        m_CurBuilding = info.ToFlag;
        UIMgr.ShowUISync(info.ToFlag, UIFlag.UI_World, info.FromFlag);
    }

    /// <summary>
    /// The constellation building shows its effect while the constellation lobby is open.
    /// </summary>
    public void SetConstellationBuildEffect()
    {
        m_ConstellationBuildEffect = ConstellationLobbyData.IsOpen;
    }
}
