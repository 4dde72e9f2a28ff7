using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A player in the scene, one per player object: the role's attributes, items and genes, the title
/// over its head, its body with the cloth it wears, and its style. The body's model, clothes and
/// animation are art, which is missing here; what is kept is what the game reads back: whether it
/// is shown, its body objects, its style and clips, its cameras and layers, how it moves and where
/// it stands.
/// </summary>
public class NewPlayer : MonoBehaviour
{
    private static List<NewPlayer> s_Players = new List<NewPlayer>();

    [SerializeField]
    private PlayerTitle m_RoleTitle;

    private PlayerAttr m_RoleAttr = null;
    private PlayerItem m_RoleItem = new PlayerItem(null);
    private PlayerGene m_RoleGene = new PlayerGene(null);
    private GameObject m_RoleBody = null;
    private PlayerStyle m_RoleStyle = null;
    private PlayerStyleType m_CurrentStyle = PlayerStyleType.None;
    private PhysicsType m_PhysicsType = PhysicsType.Player;
    private Camera m_UIRoleCamera = null;
    private Camera m_UIFaceCamera = null;

    /// <summary>
    /// The layer the player's objects are on, which RefashPlayerLayerTo moves them to.
    /// </summary>
    public GameLayer m_CurrentPlayerLayer = GameLayer.Player;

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

    public PlayerItem RoleItem
    {
        get { return m_RoleItem; }
    }

    public PlayerGene RoleGene
    {
        get { return m_RoleGene; }
    }

    /// <summary>
    /// The body object: it carries the body's Animation, and the cloth worn, each a child named
    /// after its position.
    /// </summary>
    public GameObject RoleBody
    {
        get { return m_RoleBody; }
    }

    /// <summary>
    /// The style component of CurrentStyle; null for a style no class of this build plays.
    /// </summary>
    public PlayerStyle RoleStyle
    {
        get { return m_RoleStyle; }
    }

    /// <summary>
    /// Setting another style removes the old style component and adds the new one.
    /// </summary>
    public PlayerStyleType CurrentStyle
    {
        get { return m_CurrentStyle; }
        set
        {
            if (m_CurrentStyle != value)
            {
                m_CurrentStyle = value;
                ChangeStyle();
            }
        }
    }

    public PlayerMovementMotor MovementMotor { get; set; }

    public PhysicsType PhysicsType
    {
        get { return m_PhysicsType; }
    }

    public bool UseLightProbes { get; private set; } = true;

    public Camera UIRoleCamera
    {
        get { return m_UIRoleCamera; }
    }

    public Camera UIFaceCamera
    {
        get { return m_UIFaceCamera; }
    }

    /// <summary>
    /// How the player gets about: it walks until the server lets it fly.
    /// </summary>
    public PlayerMoveType PlayerMoveType { get; set; } = PlayerMoveType.Walk;

    /// <summary>
    /// Whether the player is seen: its body and its title show or hide with it.
    /// </summary>
    public bool IsToShow
    {
        get { return m_RoleBody.activeSelf; }
        set
        {
            m_RoleBody.SetActive(value);
            m_RoleTitle.gameObject.SetActive(value);
        }
    }

    public bool BodyCreated { get; private set; }

    public bool IsMainRole
    {
        get { return ReferenceEquals(MainPlayer, this); }
    }

    /// <summary>
    /// A player for another role: a new object named after the role, carrying its title. Players
    /// are kept across scenes until they are destroyed.
    /// </summary>
    public static NewPlayer CreateLogic(PlayerAttr attr, bool bShow)
    {
        return Create(attr, bShow, false);
    }

    /// <summary>
    /// A player for a role that is not in the scene (a card's or a wedding's model), built from its
    /// brief, wearing its item packet's cloth and carrying its gene packet's genes. The title shows
    /// with bShowTitle.
    /// </summary>
    public static NewPlayer CreateLogic(BriefAttr brief, bool bShow, List<CEquipItem> itemPacket, Dictionary<ushort, uint> genePacket, bool bShowTitle = true)
    {
        NewPlayer player = Create(ToPlayerAttr(brief), bShow, false, itemPacket, genePacket);
        player.m_RoleTitle.SetDanceGroup(brief.m_strDanceGroupName, (byte)DanceGroupMemberPosition.DanceGroupMemberPosition_None);
        player.m_RoleTitle.gameObject.SetActive(bShowTitle);
        return player;
    }

    /// <summary>
    /// Like CreateLogic, but a model only: GetPlayer does not find it as the role's player.
    /// </summary>
    public static NewPlayer CreateOtherPlayer(BriefAttr brief, bool bShow, bool bShowTitle, List<CEquipItem> itemPacket, Dictionary<ushort, uint> genePacket)
    {
        NewPlayer player = CreateLogic(brief, bShow, itemPacket, genePacket, bShowTitle);
        s_Players.Remove(player);
        return player;
    }

    private static PlayerAttr ToPlayerAttr(BriefAttr brief)
    {
        PlayerAttr attr = new PlayerAttr();
        attr.RoleID = brief.m_nRoleID;
        attr.RoleName = brief.m_strRoleName;
        attr.IsBoy = brief.m_bIsBoy;
        attr.SkinColor = brief.m_nSkinColor;
        attr.IsVIP = brief.m_bIsVIP;
        attr.VIPLevel = brief.m_nVIPLevel;
        return attr;
    }

    /// <summary>
    /// The local player for the role, holding the items of its bag; it replaces the one there was.
    /// It is shown once a scene takes it in.
    /// </summary>
    public static NewPlayer CreateMainPlayer(PlayerAttr attr, List<CItemBase> bag)
    {
        if (MainPlayer != null)
        {
            MainPlayer.DestroyPlayer();
        }
        NewPlayer player = Create(attr, false, true);
        player.m_RoleItem = new PlayerItem(null, bag);
        MainPlayer = player;
        return player;
    }

    private static NewPlayer Create(PlayerAttr attr, bool bShow, bool bMain)
    {
        return Create(attr, bShow, bMain, null, null);
    }

    private static NewPlayer Create(PlayerAttr attr, bool bShow, bool bMain, List<CEquipItem> itemPacket, Dictionary<ushort, uint> genePacket)
    {
        GameObject go = UIWndLoader.LoadPrefab(typeof(NewPlayer));
        go.name = attr.RoleName;
        go.SetActive(true);
        DontDestroyOnLoad(go);

        NewPlayer player = go.GetComponent<NewPlayer>();
        player.m_RoleAttr = attr;
        player.m_RoleItem = new PlayerItem(itemPacket);
        player.m_RoleGene = new PlayerGene(genePacket);
        player.CreateBody();
        player.IsToShow = bShow;
        player.m_RoleTitle.SetPlayerName(attr.RoleName, bMain);
        player.m_RoleTitle.SetVIPIcon(attr.IsVIP, attr.VIPLevel);
        player.m_RoleTitle.RemoveDanceGroup();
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

    /// <summary>
    /// There is no model to load, so the body is there as soon as the player is: an object with
    /// the body's Animation, and under it an object with an Animation for each cloth worn.
    /// </summary>
    private void CreateBody()
    {
        m_RoleBody = new GameObject("Body");
        m_RoleBody.transform.parent = transform;
        m_RoleBody.AddComponent<Animation>();
        foreach (CEquipItem item in m_RoleItem.AllEquips)
        {
            GameObject extra = new GameObject(item.ClothPos.ToString());
            extra.transform.parent = m_RoleBody.transform;
            extra.AddComponent<Animation>();
        }
        BodyCreated = true;
    }

    /// <summary>
    /// The object of the cloth worn at the position; null when nothing is worn there.
    /// </summary>
    public GameObject GetBodyExtra(ItemCloth_Type pos)
    {
        Transform extra = m_RoleBody != null ? m_RoleBody.transform.Find(pos.ToString()) : null;
        return extra != null ? extra.gameObject : null;
    }

    /// <summary>
    /// Readies the player to stand in a scene as the physics type: a player that moves gets a
    /// collider to be clicked by. Takes a frame, as loading did; the style's body work is done
    /// then.
    /// </summary>
    public IEnumerator CreatePhysics(bool bMoveable, PhysicsType physicsType, Callback onCreated = null)
    {
        m_PhysicsType = physicsType;
        if (bMoveable && GetComponent<CapsuleCollider>() == null)
        {
            gameObject.AddComponent<CapsuleCollider>();
        }
        yield return null;
        if (onCreated != null)
        {
            onCreated();
        }
    }

    private void ChangeStyle()
    {
        if (m_RoleStyle != null)
        {
            m_RoleStyle.BeRemoved();
            DestroyImmediate(m_RoleStyle);
            m_RoleStyle = null;
        }
        switch (m_CurrentStyle)
        {
            case PlayerStyleType.World:
                m_RoleStyle = gameObject.AddComponent<PlayerWorldStyle>();
                break;
            case PlayerStyleType.WeddingOut:
                m_RoleStyle = gameObject.AddComponent<PlayerWeddingOutStyle>();
                break;
            case PlayerStyleType.WeddingIn:
                m_RoleStyle = gameObject.AddComponent<PlayerWeddingInStyle>();
                break;
        }
    }

    public void EnableLightProb(bool bEnable)
    {
        UseLightProbes = bEnable;
    }

    /// <summary>
    /// The player's objects on layer fromLayer move to m_CurrentPlayerLayer.
    /// </summary>
    public void RefashPlayerLayerTo(GameLayer fromLayer)
    {
        foreach (Transform tf in GetComponentsInChildren<Transform>(true))
        {
            if (tf.gameObject.layer == (int)fromLayer)
            {
                tf.gameObject.layer = (int)m_CurrentPlayerLayer;
            }
        }
    }

    /// <summary>
    /// A camera that shows the whole player to a window, in the screen rectangle between the two
    /// corners as uiCamera sees them; the player goes to the UI player layer. A model with no style
    /// yet is shown in its world style.
    /// </summary>
    public void CreateUIRoleCamera(Vector3 posTL, Vector3 posBR, Camera uiCamera)
    {
        if (m_UIRoleCamera == null)
        {
            m_UIRoleCamera = MakeCamera("UIRoleCamera");
        }
        PlaceCamera(m_UIRoleCamera, posTL, posBR, uiCamera);
        GlobalFunc.SetLayer(gameObject, GameLayer.Player_UI, true);
        if (m_CurrentStyle == PlayerStyleType.None)
        {
            CurrentStyle = PlayerStyleType.World;
        }
    }

    /// <summary>
    /// A camera on the player's face, shown in the screen rectangle between the two corners.
    /// </summary>
    public void CreateUIFaceCamera(Vector3 posTL, Vector3 posBR, Camera uiCamera)
    {
        if (m_UIFaceCamera == null)
        {
            m_UIFaceCamera = MakeCamera("UIFaceCamera");
        }
        PlaceCamera(m_UIFaceCamera, posTL, posBR, uiCamera);
        ChangeUIFaceCameraPosY();
    }

    public void UpdateUIFaceCamera(Vector3 posTL, Vector3 posBR, Camera uiCamera)
    {
        if (m_UIFaceCamera != null)
        {
            PlaceCamera(m_UIFaceCamera, posTL, posBR, uiCamera);
        }
    }

    public void DestroyUIRoleCamera()
    {
        if (m_UIRoleCamera != null)
        {
            GameObject cameraObj = m_UIRoleCamera.gameObject;
            m_UIRoleCamera = null;
            Destroy(cameraObj);
            GlobalFunc.SetLayer(gameObject, GameLayer.Player, true);
        }
    }

    public void DestroyUIFaceCamera()
    {
        if (m_UIFaceCamera != null)
        {
            GameObject cameraObj = m_UIFaceCamera.gameObject;
            m_UIFaceCamera = null;
            Destroy(cameraObj);
        }
    }

    /// <summary>
    /// The face camera stays at the height of the title over the player.
    /// </summary>
    public void ChangeUIFaceCameraPosY()
    {
        if (m_UIFaceCamera != null)
        {
            Vector3 pos = m_UIFaceCamera.transform.localPosition;
            pos.y = m_RoleTitle.transform.localPosition.y;
            m_UIFaceCamera.transform.localPosition = pos;
        }
    }

    private Camera MakeCamera(string name)
    {
        GameObject cameraObj = new GameObject(name);
        cameraObj.transform.parent = transform;
        return cameraObj.AddComponent<Camera>();
    }

    /// <summary>
    /// The camera draws over uiCamera, sized to the rectangle's height on the screen.
    /// </summary>
    private static void PlaceCamera(Camera camera, Vector3 posTL, Vector3 posBR, Camera uiCamera)
    {
        Vector3 screenTL = uiCamera.WorldToScreenPoint(posTL);
        Vector3 screenBR = uiCamera.WorldToScreenPoint(posBR);
        camera.depth = uiCamera.depth + 1;
        camera.orthographicSize = Mathf.Abs(screenTL.y - screenBR.y) / 2f;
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
        if (m_RoleStyle != null)
        {
            m_RoleStyle.BeRemoved();
        }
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

    /// <summary>
    /// Whether the body wears its transform's clothes (RoleAttr.TransformID) or its own.
    /// </summary>
    public bool ClothTransformed { get; private set; }

    public void ChangeClothToTransform(bool bTransform)
    {
        ClothTransformed = bTransform && m_RoleAttr.TransformID != 0;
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
