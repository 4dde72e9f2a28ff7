/*
 * Manages a player body's Animation component for one appearance style. Once the body exists,
 * OnBodyCreated finds or adds the Animation, calls the subclass hook for movement scripts, and
 * then picks walk or fly clips from the equipped wing's animation info. Fly clips load in a
 * coroutine that registers them under the fixed Stand and Move names on the body and the wing. The
 * walk, fly and transform paths therefore all overwrite and remove the same named states.
 * Subclasses override the virtual properties and the walk and moving-script hooks, whose base
 * versions do nothing or return fixed defaults. BeRemoved stops loading coroutines and releases
 * loaded clips.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// player显示的时装及可动作操作
/// 该类是所有player外观抽象基类
/// 此系统架构设计新加一个外形时需要将屏蔽的对应内容覆写
/// </summary>
public class PlayerStyle : MonoBehaviour
{
    /// <summary>
    /// Set in Awake from the same GameObject; only IsNeedTransIdleAni and UseTransformAnimation
    /// check it for null before use.
    /// </summary>
    private NewPlayer m_OwnerPlayer;

    /// <summary>
    /// Animation on the role body, found or added in OnBodyCreated; it is null until then, and
    /// PlayMoveAnimation does nothing while it is null.
    /// </summary>
    private Animation m_OwnerAni;
    /// <summary>
    /// Wing's Animation, set only when AddFlyAnimation starts with a non-null wing component;
    /// RemoveFlyAnimation stops and destroys its Move clip but keeps the reference.
    /// </summary>
    private Animation m_WingAni;
    /// <summary>
    /// 保存本次改变外观时的内容信息
    /// </summary>
    private PlayerMoveType m_RealMoveType;
    /// <summary>
    /// 当前在使用的变身骑乘动画的名字
    /// </summary>
    private string m_strCurTransformAni = null;

    /// <summary>
    /// 当前动作控制动画的列表
    /// </summary>
    private List<string> m_DynamicFlyAniList = new List<string>();
    /// <summary>
    /// The fly clips' loading coroutine, which RemoveFlyAnimation stops.
    /// </summary>
    private IEnumerator m_FlyAniRoutine;


    #region property
    public NewPlayer OwnerPlayer
    {
        get { return m_OwnerPlayer; }
    }

    public Animation OwnerAni
    {
        get { return m_OwnerAni; }
    }
    /// <summary>
    /// 样式类型
    /// </summary>
    public virtual PlayerStyleType StyleType { get; private set; }

    /// <summary>
    /// 基础配置属性，需要覆写
    /// 该外形是否用于移动
    /// </summary>
    public virtual bool CanMove { get { return false; } }
    /// <summary>
    /// 基础配置属性，需要覆写
    /// 该类型下移动类型
    /// </summary>
    public virtual PlayerMoveType StyleMoveType { get { return PlayerMoveType.Fly; } }
    /// <summary>
    /// 基础配置属性，需要覆写
    /// 该类型下是否显示聊天气泡
    /// </summary>
    public virtual bool NeedChatBubble { get { return true; } }
    /// <summary>
    /// 保存本次改变外观时的内容信息
    /// </summary>
    public PlayerMoveType RealMoveType { get { return m_RealMoveType; } } 
    #endregion


    #region MonoBehaviour
    void Awake()
    {
        // Taken before OnAwake runs, so subclass initialisation can already read OwnerPlayer.
        m_OwnerPlayer = gameObject.GetComponent<NewPlayer>();
        this.OnAwake();
    }
    #endregion

    #region public
    /// <summary>
    /// 当player外观创建完成时
    /// </summary>
    public virtual void OnBodyCreated()
    {
        // The Animation lives on RoleBody, so a call before the body is created only logs an error
        // and leaves the style without clips.
        if (m_OwnerPlayer.BodyCreated)
        {
            m_OwnerAni = m_OwnerPlayer.RoleBody.animation;
            if (m_OwnerAni == null)
            {
                m_OwnerAni = m_OwnerPlayer.RoleBody.gameObject.AddComponent<Animation>();
            }

            // Movement scripts are attached first, then the currently worn wing decides between
            // walk and fly clips.
            AddMovingScript();

			ChangeMoveAnimation();		
        }
        else
        {
            Debug.LogError("Body is not create.");
        }
    }

    /// <summary>
    /// style被创建时的初始化
    /// </summary>
    public virtual void OnAwake()
    {
        
    }
    /// <summary>
    /// style return to use pool
    /// </summary>
    public virtual void ReAwake()
    {

    }
    /// <summary>
    /// style被删除时的操作
    /// </summary>
    public virtual void BeRemoved()
    {
        // Fly removal comes first, so its loading coroutine stops before its clips are destroyed.
        // The base RemoveWalkAnimation already calls RemoveTransformWalkAni, so the direct call
        // only matters when a subclass overrides it; otherwise it does nothing because the first
        // call clears m_strCurTransformAni.
        RemoveFlyAnimation();
        RemoveWalkAnimation();
        RemoveTransformWalkAni();
        RemoveMovingScript();
    }


    /// <summary>
    /// Removes a named clip from the component and destroys the clip object; a null component does
    /// nothing.
    /// </summary>
    public void DestroyClip(Animation ani, string clipName)
    {
        if (ani != null)
        {
            AnimationClip tempClip = ani.GetClip(clipName);
            if (tempClip != null)
            {
                ani.RemoveClip(tempClip);
            }
            GameObject.Destroy(tempClip);
        }
    }

    /// <summary>
    /// 基础配置需要覆写
    /// 刷新VIP动画或特效
    /// </summary>
    public virtual void RefreshVIPAnimation()
    {
    }
    #endregion


    #region WalkAnimation
    /// <summary>
    /// 添加特定配置行走动画
    /// 基本配置需要覆写
    /// </summary>
    public virtual void AddWalkAnimation()
    {
    }

    /// <summary>
    /// 移除行走动画
    /// 基本配置需要覆写
    /// </summary>
    public virtual void RemoveWalkAnimation()
    {
        RemoveTransformWalkAni();
    }
    #endregion

    #region MovingScript
    /// <summary>
    /// 添加特定配置动作脚本
    /// 基本配置需要覆写
    /// </summary>
    public virtual void AddMovingScript()
    {
    }

    /// <summary>
    /// 移除特定配置动作脚本
    /// 基本配置需要覆写
    /// </summary>
    public virtual void RemoveMovingScript()
    {
    }
    #endregion

    #region MoveAnimation
    /// <summary>
    /// 播放指定动作
    /// </summary>
    /// <param name="aniMoveState"></param>
    public void PlayMoveAnimation(AniMoveState aniMoveState)
    {
        // Before OnBodyCreated there is no Animation, so requests are dropped, not queued.
        if (m_OwnerAni == null)
        {
            return;
        }
        // Stand crossfades the body over 0.3 s and stops the wing's Move. Move is honoured only
        // when CanMove is true, which the base class never returns, so a style that keeps the
        // default never plays Move.
        if (aniMoveState == AniMoveState.Stand)
        {
            if (m_OwnerAni.GetClip(AniMoveState.Stand.ToString()) != null)
            {
                m_OwnerAni.CrossFade(AniMoveState.Stand.ToString(), 0.3f);
            }
            if (m_WingAni != null && m_WingAni.GetClip(AniMoveState.Move.ToString()) != null)
            {
                m_WingAni.Stop(AniMoveState.Move.ToString());
            }
        }
        else if (aniMoveState == AniMoveState.Move && CanMove)
        {
            if (m_OwnerAni.GetClip(AniMoveState.Move.ToString()) != null)
            {
                m_OwnerAni.CrossFade(AniMoveState.Move.ToString(), 0.3f);
            }
            if (m_WingAni != null && m_WingAni.GetClip(AniMoveState.Move.ToString()) != null)
            {
                m_WingAni.CrossFade(AniMoveState.Move.ToString(), 0.3f);
            }
        }
    }
	
	/// <summary>
	/// Equip-change entry by item type: only a wing slot change reloads move clips, and other parts
	/// are ignored.
	/// </summary>
	public void ChangeMoveAnimation(ushort itemType, ItemCloth_Type partType)
    {
        if (partType == ItemCloth_Type.ItemCloth_Type_Wing)
        {
            CItemAniInfo aniInfo = StaticData.ItemDataMgr.GetItemAniInfoByID(itemType);
            ChangeMoveAnimation(aniInfo);
        }
    }

    /// <summary>
    /// A null item passes null info, which falls through to walk clips.
    /// </summary>
    public void ChangeMoveAnimation(ItemCloth_Type partType, CEquipItem itemInfo)
    {
        if (partType == ItemCloth_Type.ItemCloth_Type_Wing)
        {
            CItemAniInfo aniInfo = null;
            if (itemInfo != null)
            {
                aniInfo = StaticData.ItemDataMgr.GetItemAniInfoByID(itemInfo.ItemInfo.m_nType);
            }
            ChangeMoveAnimation(aniInfo);
        }
    }

    /// <summary>
    /// Rebuilds clips from the wing the player currently wears; with no item data or no wing the
    /// info stays null and walk clips are used.
    /// </summary>
    public void ChangeMoveAnimation()
    {
        CItemAniInfo aniInfo = null;
        if (m_OwnerPlayer.RoleItem != null)
        {
            CEquipItem itemInfo = m_OwnerPlayer.RoleItem.GetCurrentEquip(ItemCloth_Type.ItemCloth_Type_Wing);
            if (itemInfo != null)
            {
                aniInfo = StaticData.ItemDataMgr.GetItemAniInfoByID(itemInfo.ItemInfo.m_nType);
            }
        }
        ChangeMoveAnimation(aniInfo);
    }

    /// <summary>
    /// Chooses between fly and walk clips. A style whose StyleMoveType is not Fly always walks;
    /// otherwise the player's own move type counts. Fly clips need a wing object, non-null info and
    /// m_MoveState equal to 1. Example: a Fly style with the player flying and a wing worn, but
    /// m_MoveState 0, reaches the last branch and loads walk clips.
    /// </summary>
    private void ChangeMoveAnimation(CItemAniInfo aniInfo)
    {
        if (!m_OwnerPlayer.BodyCreated)
        {
            Debug.LogWarning("Change move animation equip warning. Player body equip is not created.");
            return;
        }

        PlayerMoveType realMoveType = StyleMoveType == PlayerMoveType.Fly ? m_OwnerPlayer.PlayerMoveType : PlayerMoveType.Walk;
        GameObject wingObj = m_OwnerPlayer.GetBodyExtra(ItemCloth_Type.ItemCloth_Type_Wing);
        if (realMoveType == PlayerMoveType.Fly
            && wingObj != null
            && aniInfo != null && aniInfo.m_MoveState == 1)
        {
            // Both clip sets are cleared, and an earlier load stopped, before the coroutine
            // starts, since it writes the same Stand and Move names. m_RealMoveType is set at
            // once, before the clips finish loading.
            RemoveWalkAnimation();
            RemoveFlyAnimation();
            m_FlyAniRoutine = AddFlyAnimation(wingObj.GetComponent<Animation>(), aniInfo);
            StartCoroutine(m_FlyAniRoutine);
            m_RealMoveType = PlayerMoveType.Fly;
        }
        else if (realMoveType == PlayerMoveType.Walk)
        {
            RemoveFlyAnimation();
            RemoveWalkAnimation();
            AddWalkAnimation();
            m_RealMoveType = PlayerMoveType.Walk;
        }
        else
        {
            RemoveFlyAnimation();
            RemoveWalkAnimation();
            AddWalkAnimation();
            m_RealMoveType = PlayerMoveType.Walk;
        }
        // Runs after every branch once the body check passes, so it follows each clip change.
        m_OwnerPlayer.ChangeUIFaceCameraPosY();
    }

    /// <summary>
    /// 移除骑乘动作
    /// </summary>
    private void RemoveFlyAnimation()
    {
        // Stopping the coroutine first keeps a half-finished load from adding clips after they are
        // destroyed below.
        if (m_FlyAniRoutine != null)
        {
            StopCoroutine(m_FlyAniRoutine);
        }
        if (m_WingAni != null)
        {
            m_WingAni.Stop(AniMoveState.Move.ToString());
            DestroyClip(m_WingAni, AniMoveState.Move.ToString());
        }
        if (m_OwnerAni != null)
        {       
            // Stop halts every state on the body before its Stand and Move clips are destroyed.
            m_OwnerAni.Stop();            
            DestroyClip(m_OwnerAni, AniMoveState.Move.ToString());
            DestroyClip(m_OwnerAni, AniMoveState.Stand.ToString());
        }

        // Releases each recorded name once; clearing the list keeps a repeated call from releasing
        // them again.
        foreach (string strDynamicFlyAniName in m_DynamicFlyAniList)
        {            
            AnimationLoader.ReleaseSignleAnimation(strDynamicFlyAniName);
        }
        m_DynamicFlyAniList.Clear();
    }
    /// <summary>
    /// 增加骑乘翅膀动作
    /// </summary>
    IEnumerator AddFlyAnimation(Animation wingAni, CItemAniInfo aniInfo)
    {
        // Null info or a null wing component ends the coroutine before anything is loaded or
        // recorded; m_WingAni then keeps its earlier value.
        if (aniInfo == null)
        {
            Debug.LogError("Add fly animation failed. CItemAniInfo can not be null.");
            yield break;
        }

        if (wingAni == null)
        {
            Debug.LogError("Add fly animation failed. Wing animation can not be null." + "Wing id=" + aniInfo.m_nType);
            yield break;
        }
        else
        {
            m_WingAni = wingAni;
        }
		
		string idleAniName = aniInfo.m_strPlayerIdleAni;
        // Each name is recorded as its load starts, so RemoveFlyAnimation releases it even when it
        // stops this coroutine mid-load.
        m_DynamicFlyAniList.Add(idleAniName); 
        // The loader's iterator is stepped by hand, one step per frame, inside this coroutine, so
        // stopping this coroutine also stops the load.
        IEnumerator itor = AnimationLoader.LoadSingleAnimation(idleAniName); //载入骑乘玩家人物的待机动作
        while (itor.MoveNext())
        {
            yield return null;
        }
        // Stand goes on layer 1 at full weight, above any layer-0 states on the body.
        m_OwnerAni.AddClip(AnimationLoader.GetAnimationClip(idleAniName), AniMoveState.Stand.ToString());
        m_OwnerAni[AniMoveState.Stand.ToString()].wrapMode = WrapMode.Loop;
        m_OwnerAni[AniMoveState.Stand.ToString()].layer = 1;
        m_OwnerAni[AniMoveState.Stand.ToString()].weight = 1;
        // Move clips for the body and the wing are loaded only for styles that can move.
        if (CanMove)
        {
            string moveAniName = aniInfo.m_strPlayerMoveAni;
            m_DynamicFlyAniList.Add(moveAniName);
            itor = AnimationLoader.LoadSingleAnimation(moveAniName);   //载入骑乘玩家人物的行走动作
            while (itor.MoveNext())
            {
                yield return null;
            }
            m_OwnerAni.AddClip(AnimationLoader.GetAnimationClip(moveAniName), AniMoveState.Move.ToString());
            m_OwnerAni[AniMoveState.Move.ToString()].wrapMode = WrapMode.Loop;
            m_OwnerAni[AniMoveState.Move.ToString()].layer = 1;
            m_OwnerAni[AniMoveState.Move.ToString()].weight = 1;
            // Playback speed matches the motor's walking speed when a PlayerMovementMotor exists,
            // else 1; a walking speed of 2 plays the clip twice as fast.
            m_OwnerAni[AniMoveState.Move.ToString()].speed = OwnerPlayer.GetComponent<PlayerMovementMotor>() == null ? 1.0f : OwnerPlayer.GetComponent<PlayerMovementMotor>().m_WalkingSpeed;

            string wingFlyAniClipName = aniInfo.m_strWingMoveAni;  //载入骑乘翅膀人物的行走动作
            m_DynamicFlyAniList.Add(wingFlyAniClipName);
            itor = AnimationLoader.LoadSingleAnimation(wingFlyAniClipName);
            while (itor.MoveNext()) 
            {
                yield return null;
            }
            m_WingAni.AddClip(AnimationLoader.GetAnimationClip(wingFlyAniClipName), AniMoveState.Move.ToString());
            m_WingAni[AniMoveState.Move.ToString()].wrapMode = WrapMode.Loop;
            m_WingAni[AniMoveState.Move.ToString()].layer = 1;
            m_WingAni[AniMoveState.Move.ToString()].weight = 1;
            m_WingAni[AniMoveState.Move.ToString()].speed = OwnerPlayer.GetComponent<PlayerMovementMotor>() == null ? 1.0f : OwnerPlayer.GetComponent<PlayerMovementMotor>().m_WalkingSpeed;

            // The wing's default clip is set to layer 0 with weight 0 and restarted at once, so
            // the layer-1 Move state takes priority over it.
            if (m_WingAni.clip != null)
            {
                string wingDefaultClipName = m_WingAni.clip.name;
                if (!string.IsNullOrEmpty(wingDefaultClipName))
                {
                    m_WingAni[wingDefaultClipName].layer = 0;
                    m_WingAni[wingDefaultClipName].weight = 0;
                    m_WingAni.CrossFadeQueued(wingDefaultClipName, 0.3f, QueueMode.PlayNow);
                }
            }
        }
        // After loading ends, the clip matching the current motion plays, so a player who is
        // already moving starts in Move.
        AniMoveState state = OwnerPlayer.MovementMotor != null && OwnerPlayer.MovementMotor.IsMoving ? AniMoveState.Move : AniMoveState.Stand;
        PlayMoveAnimation(state);
    }

    #endregion

    #region 变身骑乘
    /// <summary>
    /// 是否需要使用变身骑乘的待机动画
    /// </summary>
    public bool IsNeedTransIdleAni()
    {
        // Gives true only when a transform is set and the mall UI is closed; a TransformID of 0
        // gives false.
        if (null != m_OwnerPlayer && null != m_OwnerPlayer.RoleAttr && !UIMgr.IsUIShowing(UIFlag.UI_Mall))    // 商城UI中不需要变身骑乘的待机动画
        {
            return (m_OwnerPlayer.RoleAttr.TransformID != 0);
        }
        return false;
    }

	public void UseTransformAnimation()
	{
		if (null != m_OwnerPlayer && null != m_OwnerPlayer.RoleAttr)
		{
			int transformID = m_OwnerPlayer.RoleAttr.TransformID;
			CTransformAni transAniInfo = StaticData.TransformAniMgr.GetTransAniById(transformID);
			// Started by method name so that RemoveTransformWalkAni can stop it with StopCoroutine
			// by the same name; null info starts a coroutine that does nothing.
			StartCoroutine("AddTransformAni", transAniInfo);
		}
	}

	/// <summary>
	/// 移除变身动作
	/// </summary>
	private void RemoveTransformWalkAni()
	{
		// Acts only while a transform clip name is recorded. The name is set as soon as
		// AddTransformAni starts, so a load in progress is also stopped and released.
		if (m_OwnerAni != null && !string.IsNullOrEmpty(m_strCurTransformAni))
		{
			m_OwnerAni.Stop();
			DestroyClip(m_OwnerAni, AniMoveState.Stand.ToString());
			StopCoroutine("AddTransformAni");
            AnimationLoader.ReleaseSignleAnimation(m_strCurTransformAni);
            m_strCurTransformAni = null;
		}
	}

	/// <summary>
	/// 使用变身坐骑的动画
	/// </summary>
    private IEnumerator AddTransformAni(CTransformAni transformAni)
	{
        if (transformAni != null)
        {
            // The gender flag in RoleAttr picks the man or woman animation name.
            if (m_OwnerPlayer.RoleAttr.IsBoy)
            {
                m_strCurTransformAni = transformAni.ManAniName;
            }
            else
            {
                m_strCurTransformAni = transformAni.WomanAniName;
            }

            if (!string.IsNullOrEmpty(m_strCurTransformAni))
            {
                IEnumerator itor = AnimationLoader.LoadSingleAnimation(m_strCurTransformAni); //载入变身待机动作
                while (itor.MoveNext())
                {
                    yield return null;
                }

                // The transform idle clip takes the Stand name on layer 1 and is faded in at once.
                if (m_OwnerAni != null)
                {
                    m_OwnerAni.AddClip(AnimationLoader.GetAnimationClip(m_strCurTransformAni), AniMoveState.Stand.ToString());
                    OwnerAni[AniMoveState.Stand.ToString()].wrapMode = WrapMode.Loop;
                    OwnerAni[AniMoveState.Stand.ToString()].layer = 1;
                    OwnerAni[AniMoveState.Stand.ToString()].weight = 1;
                    OwnerAni.CrossFade(AniMoveState.Stand.ToString());
                }
            }
            else
            {
                Debug.LogError("Transfrom animtion name can not be null.");
            }            
        }
	}
	#endregion
}
