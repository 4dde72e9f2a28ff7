using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A player in the scene, one per player object: the role's attributes and the title over its
/// head. The body (model, clothes, animation) is art, which is missing here; what is kept is what
/// the game reads back: whether it is shown, its style, how it moves and where it stands.
/// </summary>
public class NewPlayer : MonoBehaviour
{
    private static List<NewPlayer> s_Players = new List<NewPlayer>();

    [SerializeField]
    private PlayerTitle m_RoleTitle;

    private PlayerAttr m_RoleAttr = null;

    // The effect played when a VIP enters a room.
    private EffectBase m_VIPEnterRoomEffect = new EffectBase();

    /// <summary>
    /// The local player: null until the role's data arrives (MainLogic._SyncExtraData), null again
    /// once it is destroyed.
    /// </summary>
    public static NewPlayer MainPlayer { get; private set; }

    public PlayerAttr RoleAttr
    {
        get { return m_RoleAttr; }
    }

    public PlayerTitle RoleTitle
    {
        get { return m_RoleTitle; }
    }

    public PlayerStyleType CurrentStyle { get; set; }

    /// <summary>
    /// How the player gets about: it walks until the server lets it fly.
    /// </summary>
    public PlayerMoveType PlayerMoveType { get; set; } = PlayerMoveType.Walk;

    public bool IsToShow { get; set; }

    public bool BodyCreated { get; private set; }

    /// <summary>
    /// A player for another role: a new object named after the role, carrying its title.
    /// </summary>
    public static NewPlayer CreateLogic(PlayerAttr attr, bool bShow)
    {
        return Create(attr, bShow, false);
    }

    /// <summary>
    /// The local player for the role, kept across scenes; it replaces the one there was. It is
    /// shown once a scene takes it in.
    /// </summary>
    public static NewPlayer CreateMainPlayer(PlayerAttr attr)
    {
        if (MainPlayer != null)
        {
            MainPlayer.DestroyPlayer();
        }
        NewPlayer player = Create(attr, false, true);
        DontDestroyOnLoad(player.gameObject);
        MainPlayer = player;
        return player;
    }

    private static NewPlayer Create(PlayerAttr attr, bool bShow, bool bMain)
    {
        GameObject go = UIWndLoader.LoadPrefab(typeof(NewPlayer));
        go.name = attr.RoleName;
        go.SetActive(true);

        NewPlayer player = go.GetComponent<NewPlayer>();
        player.m_RoleAttr = attr;
        player.IsToShow = bShow;
        player.m_RoleTitle.SetPlayerName(attr.RoleName, bMain);
        player.m_RoleTitle.SetVIPIcon(attr.IsVIP, attr.VIPLevel);
        // There is no model to load, so the body is there as soon as the player is.
        player.BodyCreated = true;
        s_Players.Add(player);
        return player;
    }

    /// <summary>
    /// The newest live player of the role, the main player included; null when there is none.
    /// </summary>
    public static NewPlayer GetPlayer(uint roleId)
    {
        for (int i = s_Players.Count - 1; i >= 0; i--)
        {
            NewPlayer player = s_Players[i];
            if (player != null && player.m_RoleAttr.RoleID == roleId)
            {
                return player;
            }
        }
        return null;
    }

    void OnDestroy()
    {
        s_Players.RemoveAll(p => ReferenceEquals(p, this));
        if (ReferenceEquals(MainPlayer, this))
        {
            MainPlayer = null;
        }
    }

    /// <summary>
    /// Destroys the player, its title's effects and its object at once. Callers that run it as a
    /// step find nothing left to wait for.
    /// </summary>
    public IEnumerator DestroyPlayer()
    {
        if (ReferenceEquals(MainPlayer, this))
        {
            MainPlayer = null;
        }
        s_Players.RemoveAll(p => ReferenceEquals(p, this));
        UnloadVIPEnterRoomEffect();
        m_RoleTitle.UnloadPlayerTitleEffect();
        Destroy(gameObject);
        return Done();
    }

    private static IEnumerator Done()
    {
        yield break;
    }

    /// <summary>
    /// The server says where the player went.
    /// </summary>
    public void MoveTo(Vector3 pos)
    {
        transform.position = pos;
    }

    public void OnRefreshTransformID(int transformID)
    {
        m_RoleAttr.TransformID = transformID;
    }

    public void UnloadVIPEnterRoomEffect()
    {
        GameObject effectObj = m_VIPEnterRoomEffect.EffectMain;
        if (effectObj != null)
        {
            m_VIPEnterRoomEffect.EffectMain = null;
            Destroy(effectObj);
            EffectLoader.ReleaseEffect(m_VIPEnterRoomEffect.EffectName);
            m_VIPEnterRoomEffect.EffectName = string.Empty;
        }
    }
}
