/*
 * Drives the name plate above a player or NPC: the name label, the dance-group line with its
 * position icon and badge, the VIP icon, the wedding ring effect and floating exp text. Horizontal
 * placement comes from the printed width of label text, so the VIP icon and ring are re-placed
 * whenever the player name changes. The name area's height depends on whether the dance-group line
 * is shown. The badge effect and the ring are effect assets loaded by coroutines and released
 * through UnloadPlayerTitleEffect. The badge effect loads only when m_OwnPlayer is set.
 */
using UnityEngine;
using System.Collections;

public class PlayerTitle : MonoBehaviour
{
    #region public
    /// <summary>
    /// The local player's name is yellow and others are white; re-placing the VIP icon and ring
    /// after the text changes keeps them beside the new width.
    /// </summary>
    public void SetPlayerName(string name, bool bMain)
    {
        m_NameLabel.font = GlobalValue.s_UIFont;
        m_NameLabel.text = name;
        if (bMain)
        {
            m_NameLabel.color = Color.yellow;
        }
        else
        {
            m_NameLabel.color = Color.white;
        }

        RefreshPos_VIPIcon();
        RefreshPos_WeddingRing();        
    }

    /// <summary>
    /// NPC names take the inspector colour and skip icon and ring placement.
    /// </summary>
    public void SetNpcName(string name)
    {
        m_NameLabel.text = name;
        m_NameLabel.color = m_NpcColor;
    }

    /// <summary>
    /// An empty or null group name hides the group area and drops the name area to 0. Otherwise the
    /// group line copies the name label's current colour, so the name should be set first for the
    /// colours to match.
    /// </summary>
    public void SetDanceGroup(string danceGroup, byte posLev, byte badgeid = 0, byte effectId = 0)
    {
        if (!string.IsNullOrEmpty(danceGroup))
        {
            m_DanceGroup.font = GlobalValue.s_UIFont;
            m_DanceGroup.text = danceGroup;
            m_DanceGroup.color = m_NameLabel.color;
            ChangeDanceGroupPos(posLev);

            Vector3 pos = Vector3.zero;
            Vector3 pos2 = Vector3.zero;
            // The position icon goes at the right edge of the printed group name and the badge at
            // the left. Example: a group label at x 0 with printed width 100 and scale 0.01 gives
            // 0.5 and -0.5.
            Vector2 headSize = m_DanceGroup.font.CalculatePrintedSize(m_DanceGroup.text, m_DanceGroup.supportEncoding, m_DanceGroup.symbolStyle);
            pos.x = m_DanceGroup.transform.localPosition.x + headSize.x * m_DanceGroup.cachedTransform.localScale.x / 2.0f;
            pos2.x = m_DanceGroup.transform.localPosition.x - headSize.x * m_DanceGroup.cachedTransform.localScale.x / 2.0f;
            m_DanceGroupPosGo.transform.localPosition = pos;
            m_danceGroupTuanhui.transform.localPosition = pos2;

            RefreshPos_Area(true);

            ChangeDanceGroupTuanhuiBadgeAndEffect(badgeid, effectId);
        }
        else
        {
            RefreshPos_Area(false);
        }
    }

    public void ChangeDanceGroupPos(byte position)
    {
        // The icon shows only for positions 0 to 4 and a non-empty group text; the sprite name is
        // the prefix plus the number, so position 3 selects wt_3.
        if (position >= 0 && position <= 4 && !string.IsNullOrEmpty(m_DanceGroup.text))
        {
            m_DanceGroupPosGo.SetActive(true);
            m_DanceGroupPos.spriteName = "wt_" + position;
            Vector3 posScale = GlobalFunc.SpriteScale(m_DanceGroupPos.atlas, m_DanceGroupPos.spriteName);
            m_DanceGroupPos.transform.localScale = posScale;
        }
        else
        {
            m_DanceGroupPosGo.SetActive(false);
        }
    }

    public void ChangeDanceGroupTuanhuiBadgeAndEffect(ushort nBadge, ushort nEffect)
    {
        // Nothing changes while the badge object is inactive, including the stored badge and
        // effect ids.
        if (m_danceGroupTuanhui.activeSelf)
        {
            m_nBadgeId = nBadge;
            // A badge id of 0 leaves the sprite and effect position as they were, but the effect
            // is still replaced below.
            if (m_nBadgeId > 0 && m_danceGroupTuanhuiBadgeSP != null && m_danceGroupTuanhuiBadgeSP.atlas != null)
            {
                m_danceGroupTuanhuiBadgeSP.spriteName = "tuan_" + nBadge;
                Vector3 posScale = GlobalFunc.SpriteScale(m_danceGroupTuanhuiBadgeSP.atlas, m_danceGroupTuanhuiBadgeSP.spriteName);

                UIAtlas.Sprite fSpr = m_danceGroupTuanhuiBadgeSP.atlas.GetSprite(m_danceGroupTuanhuiBadgeSP.spriteName);
                float fOffsetRight = 0;
                if (fSpr != null)
                {
                    fOffsetRight = fSpr.paddingRight * posScale.x;

                    fOffsetRight *= 0.65f;
                }

                // The sprite scale and the padding offset are both shrunk to 65%. Example: a scale
                // x of 60 and paddingRight 0.1 give an offset of 3.9 and a scale x of 39, so the
                // effect sits at x -(19.5 + 3.9) = -23.4.
                posScale *= 0.65f;
                m_danceGroupTuanhuiBadgeSP.transform.localScale = posScale;

                Vector3 posEffect = m_danceGroupTuanhuiEffectTF.localPosition;
                posEffect.x = -(m_danceGroupTuanhuiBadgeSP.transform.localScale.x / 2 + fOffsetRight);

                m_danceGroupTuanhuiEffectTF.localPosition = posEffect;
            }

            m_nEffect = nEffect;
            RepleaceEffect();
        }
    }

    public void RemoveDanceGroup()
    {
        RefreshPos_Area(false);
    }

    /// <summary>
    /// Types 1 to 5 prefix the name with the tip text for key CoupleType_ plus the type, then a
    /// space; any other type shows the plain name. Font and colour are left unchanged.
    /// </summary>
    public void SetWeddingPlayerType(byte type, string name)
    {
        string nameWhole = string.Empty;
        if (type > 0 && type < 6)
        {
            nameWhole = SystemTips.GetTipsContent("CoupleType_" + type) + " "  + name;
        }
        else
        {
            nameWhole = name;
        }
        m_NameLabel.text = nameWhole;
        
        RefreshPos_VIPIcon();   
        RefreshPos_WeddingRing();
    }
    #endregion

    #region private
    private void Awake()
    {
        // The inspector position is kept as a fixed base, so RefreshPos_VIPIcon offsets from it
        // each time instead of adding to its last result.
        m_VIPIconInitPos = m_goVIPIcon.transform.localPosition;
    }

    // Use this for initialization
    void Start()
    {
        m_NameLabel.font = GlobalValue.s_UIFont;
        m_DanceGroup.font = GlobalValue.s_UIFont;
        m_HUDText.font = GlobalValue.s_UIFont;
    }

    /// <summary>
    /// 刷新舞团区域及名字区域位置
    /// </summary>
    private void RefreshPos_Area(bool bShowDanceGroup)
    {
        float fDanceGroupHoight = 0f;
        if (bShowDanceGroup)
        {
            m_goDanceGroupArea.SetActive(true);
            // With the group shown, the name area sits 0.05 above the group label's y plus its
            // scale y. When hidden, the name area returns to 0 and the badge effect is unloaded if
            // an owner is set.
            fDanceGroupHoight = m_DanceGroup.transform.localPosition.y + m_DanceGroup.transform.localScale.y + 0.05f;
        }
        else
        {
            m_goDanceGroupArea.SetActive(false);
            if (m_OwnPlayer != null)
            {
                UnloadEffectSync(m_effectBase);   
            }
        }

        Vector3 pos = m_goRoleNameArea.transform.localPosition;
        pos.y = fDanceGroupHoight;
        m_goRoleNameArea.transform.localPosition = pos;

        // The ring keeps its x position and only follows the name area's height.
        if (m_ringObj != null)
        {
            Vector3 ringPos = m_ringObj.transform.localPosition;
            ringPos.y = pos.y;
            m_ringObj.transform.localPosition = ringPos;
        }
    }

    /// <summary>
    /// 刷新VIP标可显示位置
    /// </summary>
    private void RefreshPos_VIPIcon()
    {
        if (m_NameLabel.font != null)
        {
            Vector3 pos = m_VIPIconInitPos;
            Vector2 headSize = m_NameLabel.font.CalculatePrintedSize(m_NameLabel.text, m_NameLabel.supportEncoding, m_NameLabel.symbolStyle);
            // The icon moves right by half the printed name width in local units, from its stored
            // base position.
            pos.x += headSize.x * m_NameLabel.cachedTransform.localScale.x / 2.0f;
            m_goVIPIcon.transform.localPosition = pos;
        }
    }




    #region VIP
    public void SetVIPIcon(bool bValid, ushort nLevel)
    {
        m_goVIPIcon.SetActive(bValid);
        if (bValid)
        {
            m_spriteVIP.spriteName = VIPData.GetVIPSpriteName(bValid, nLevel);
            Vector3 posScale = GlobalFunc.SpriteScale(m_spriteVIP.atlas, m_spriteVIP.spriteName);
            m_spriteVIP.transform.localScale = posScale;
        }
    }
    #endregion
    #endregion

    #region exp
    public void AddExpEffect(int exp)
    {
        if (m_HUDText != null)
        {
            string expText = "+" + exp + "exp";
            // Exp text starts just above the name label, at the name area's y plus the label's
            // scale y.
            float fHeight = m_goRoleNameArea.transform.localPosition.y + m_NameLabel.transform.localScale.y;
            Vector3 posNow = m_HUDText.transform.localPosition;
            posNow.y = fHeight;
            m_HUDText.transform.localPosition = posNow;
            m_HUDText.Add(expText, Color.green, 0);

        }
    }
    #endregion

    #region DanceGroupTuanhui

    private void RepleaceEffect()
    {
        if (m_OwnPlayer != null)
        {
            // One EffectElemTuanhui is reused for every badge effect; its mount transform and that
            // mount's world position are refreshed before each load.
            if (m_effectBase == null)
            {
                m_effectBase = new EffectElemTuanhui();
            }
            m_effectBase.tf = m_danceGroupTuanhuiEffectTF;
            m_effectBase.Pos = m_effectBase.tf.position;   //记录特效挂点原始pos

            // Each call starts a new load coroutine without stopping earlier ones.
            StartCoroutine(LoadEffectPartAsyn(m_effectBase, m_nEffect, false));
        }
    }

    public IEnumerator LoadEffectPartAsyn(EffectBase effectBase, ushort nEffectId, bool bShowLoading)
    {
        if (bShowLoading)
        {
            LoadingControl.ShowLoading(true);
        }

        // The previous instance is removed first, which clears EffectName. A name whose instance
        // was never created stays recorded, and a request for that same effect then loads nothing.
        UnloadEffectSync(effectBase);

        CTuanhuiEffectInfo effectInfo = StaticData.EffectInfoMgr.GetTuanhuiEffectInfoById(nEffectId);
        // An unknown id loads nothing, which leaves the mount empty after the unload above.
        if (effectInfo != null && !effectBase.EffectName.Equals(effectInfo.m_name))
        {
            effectBase.EffectName = effectInfo.m_name;
            IEnumerator itor = _LoadEffectAsync(effectBase);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }

        if (bShowLoading)
        {
            LoadingControl.ShowLoading(false);
        }
    }

    private IEnumerator _LoadEffectAsync(EffectBase effectBase)
    {
        if (!string.IsNullOrEmpty(effectBase.EffectName))
        {
            IEnumerator itor = EffectLoader.LoadEffectAsync(effectBase.EffectName);
            while (itor.MoveNext())
            {
                yield return null;
            }

            GameObject effectAsset = EffectLoader.GetEffectSource(effectBase.EffectName);
            if (effectAsset != null)
            {                
                effectBase.EffectMain = (GameObject)GameObject.Instantiate(effectAsset);
                // The instance is parented to the badge mount at zero offset and unit scale and
                // moved to the title layer; the cast requires an EffectElemTuanhui.
                effectBase.EffectMain.transform.parent = ((EffectElemTuanhui)effectBase).tf;
                effectBase.EffectMain.transform.localPosition = Vector3.zero;
                effectBase.EffectMain.transform.localScale = Vector3.one;
                GlobalFunc.SetLayer(effectBase.EffectMain, GameLayer.Player_Title, true);             
            }
        }
    }

    public void UnloadEffectSync(EffectBase effectBase)
    {
        // The name is cleared and the asset released only when an instance exists, so each created
        // instance is released once.
        if (effectBase != null && !string.IsNullOrEmpty(effectBase.EffectName))
        {
            GameObject tempObj = effectBase.EffectMain;
            if (tempObj != null)
            {
                effectBase.EffectMain = null;
                GameObject.Destroy(tempObj);
                EffectLoader.ReleaseEffect(effectBase.EffectName);
                effectBase.EffectName = string.Empty;
            }
        }
    }

    /// <summary>
    /// Releases the ring and the badge effect together.
    /// </summary>
    public void UnloadPlayerTitleEffect()
    {
        UnLoadWeddingRing();
        UnLoadTuanhui();
    }
    #endregion

    #region
    /// <summary>
    /// 卸载团徽动态资源
    /// </summary>
    private void UnLoadTuanhui()
    {
        UnloadEffectSync(m_effectBase);
    }
    #endregion

    #region weddingRing

    #region content
    [SerializeField]
    private GameObject m_RingParent;

    [SerializeField]
    private Transform m_RingTransform;

    private GameObject m_ringObj;
    [HideInInspector]
    public NewPlayer m_OwnPlayer;
    private EffectElemTuanhui m_effectBase;
    #endregion

    #region Operate
    private string m_ringEffectName = string.Empty;
    /// <summary>
    /// 卸载戒指动态资源
    /// </summary>
    private void UnLoadWeddingRing()
    {
        // A blank name means no ring is loaded, so repeated calls return early.
        if (!string.IsNullOrEmpty(m_ringEffectName))
        {
            if (m_ringObj != null)
            {
                // The ring is detached first because Unity's Destroy takes effect only at the end
                // of the frame.
                m_ringObj.transform.parent = null;
                GameObject temp = m_ringObj;
                m_ringObj = null;
                GameObject.Destroy(temp);
            }
            EffectLoader.ReleaseEffect(m_ringEffectName);
            m_RingParent.SetActive(false);
            m_ringEffectName = string.Empty;
        }
    }

    public IEnumerator LoadWeddingRingAsync(ushort weddingRingID)
    {
        // Both branches unload the current ring first; an id of 0 stops there.
        if (weddingRingID <= 0)
        {
            UnLoadWeddingRing();            
        }
        else
        {
            UnLoadWeddingRing();

            // The ring parent is shown before the info lookup, so an unknown id leaves it active
            // and empty.
            m_RingParent.SetActive(true);
            CWeddingRingEffectInfo effectInfo = StaticData.EffectInfoMgr.GetWeddingRingEffectInfoByItemId(weddingRingID);
            if (effectInfo != null)
            {
                m_ringEffectName = effectInfo.m_RingEffectName;
                IEnumerator itor = EffectLoader.LoadEffectAsync(m_ringEffectName);
                while (itor.MoveNext())
                {
                    yield return null;
                }

                GameObject effectAsset = EffectLoader.GetEffectSource(m_ringEffectName);
                if (effectAsset != null)
                {
                    m_ringObj = (GameObject)GameObject.Instantiate(effectAsset);
                    m_ringObj.transform.parent = m_RingTransform;
                    // The ring is placed after parenting, using the current name text and name
                    // area height.
                    RefreshPos_WeddingRing();
                    GlobalFunc.SetLayer(m_ringObj, GameLayer.Player_Title, true);
                }
            }
        }
    }
    #endregion

    #region Internal
    [SerializeField]
    private Color32 m_NpcColor;

    [SerializeField]
    private GameObject m_goDanceGroupArea;
    [SerializeField]
    private UILabel m_DanceGroup;
    [SerializeField]
    private GameObject m_DanceGroupPosGo;
    [SerializeField]
    private UISprite m_DanceGroupPos;
    [SerializeField]
    private UISprite m_danceGroupTuanhuiBadgeSP;
    private ushort m_nBadgeId;
    [SerializeField]
    private GameObject m_danceGroupTuanhui;
    [SerializeField]
    private Transform m_danceGroupTuanhuiEffectTF;  //团徽特效添加点
    private ushort m_nEffect;   //团徽特效id

    [SerializeField]
    private GameObject m_goRoleNameArea;
    [SerializeField]
    private UILabel m_NameLabel;

    [SerializeField]
    private GameObject m_goVIPIcon;
    [SerializeField]
    private UISprite m_spriteVIP;
    private Vector3 m_VIPIconInitPos = Vector3.zero;

    [SerializeField]
    private HUDText m_HUDText;  //弹出exp数值
    private void RefreshPos_WeddingRing()
    {
        if (m_NameLabel.font != null && m_ringObj != null)
        {
            float floatWidth = GlobalFunc.GetMeshFilterWidth(m_ringObj.GetComponent<MeshFilter>());
            Vector3 ringPos = Vector3.zero;
            ringPos.y = m_goRoleNameArea.transform.localPosition.y;
            Vector2 headSize = m_NameLabel.font.CalculatePrintedSize(m_NameLabel.text, m_NameLabel.supportEncoding, m_NameLabel.symbolStyle);
            // Places the ring left of the name by half the printed name width, half the mesh width
            // and a 0.03 gap. Example: a scaled name width of 0.8 and ring width 0.2 give x -(0.4
            // + 0.1 + 0.03) = -0.53.
            ringPos.x -= headSize.x * m_NameLabel.cachedTransform.localScale.x / 2.0f + floatWidth / 2 + 0.03f;
            m_ringObj.transform.localPosition = ringPos;
        }
    }
    #endregion
    #endregion
}
