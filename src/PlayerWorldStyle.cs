/*
 * Sets up a player for the world scene with a looping stand clip, one-shot dress-up clips, and
 * optional couple clips loaded on demand. Clips are stacked by layer (stand on 1, dress on 2,
 * couple clips on 3), so a higher layer overrides the stand pose while it plays. BeRemoved strips
 * the dress and couple clips. PrepareCoupleAnimation calls it first, so starting a couple sequence
 * also removes the dress clips added in OnBodyCreated. PrepareCoupleAnimation is an iterator that
 * yields while each clip loads, so it has to be driven as a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerWorldStyle : PlayerStyle
{
    /// <summary>
    /// Fixed clip names, used both as the AddClip key and for the state lookups.
    /// </summary>
    private string Dress
    {
        get
        {
            return "Dress";
        }
    }

    private string DressBehind
    {
        get
        {
            return "DressBehind";
        }
    }

    public override PlayerStyleType StyleType
    {
        get
        {
            return PlayerStyleType.World;
        }
    }

    public override bool NeedChatBubble
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Names of the couple clips currently added, kept so BeRemoved can destroy them; null when
    /// none are held.
    /// </summary>
    private List<string> m_aniList;
    
    public override void OnAwake()
    {
        if (OwnerPlayer.BodyCreated)
        {
            OnBodyCreated();
        }
    }

    public override void AddWalkAnimation()
    {
        if (AnimationLoader.WorldAniExist)
        {
            // With a transform idle, no world stand clip is added and UseTransformAnimation takes
            // over.
            if (IsNeedTransIdleAni())
            {
                UseTransformAnimation();
            }
            else
            {
                if (OwnerPlayer.RoleAttr.IsBoy)
                    OwnerAni.AddClip(AnimationLoader.GetAnimationClip(AnimationLoader.StandWorldBoy), AniMoveState.Stand.ToString());
                else
                    OwnerAni.AddClip(AnimationLoader.GetAnimationClip(AnimationLoader.StandWorldGirl), AniMoveState.Stand.ToString());

                OwnerAni[AniMoveState.Stand.ToString()].wrapMode = WrapMode.Loop;
                OwnerAni[AniMoveState.Stand.ToString()].layer = 1;
                OwnerAni[AniMoveState.Stand.ToString()].weight = 1;
                OwnerAni.CrossFade(AniMoveState.Stand.ToString());
            }
        }
    }

    public override void RemoveWalkAnimation()
    {
        base.RemoveWalkAnimation();
        if (OwnerAni != null)
        {
            OwnerAni.Stop();
            DestroyClip(OwnerAni, AniMoveState.Stand.ToString());
        }
    }

    public override void OnBodyCreated()
    {
        base.OnBodyCreated();

        if (AnimationLoader.WorldAniExist)
        {
            if (OwnerPlayer.RoleAttr.IsBoy)
            {
                OwnerAni.AddClip(AnimationLoader.GetAnimationClip(AnimationLoader.DressBoy), Dress);
                OwnerAni.AddClip(AnimationLoader.GetAnimationClip(AnimationLoader.DressBehind), DressBehind);
            }
            else
            {
                OwnerAni.AddClip(AnimationLoader.GetAnimationClip(AnimationLoader.DressGirl), Dress);
                OwnerAni.AddClip(AnimationLoader.GetAnimationClip(AnimationLoader.DressBehind), DressBehind);
            }

            // Weight 0 keeps the dress clip silent until CrossFade fades it in. Once lets it end
            // after one pass, so the stand loop on layer 1 shows again.
            OwnerAni[Dress].wrapMode = WrapMode.Once;
            OwnerAni[Dress].layer = 2;
            OwnerAni[Dress].weight = 0;

            OwnerAni[DressBehind].wrapMode = WrapMode.Once;
            OwnerAni[DressBehind].layer = 2;
            OwnerAni[DressBehind].weight = 0;
        }
    }

    private void OnDressUp(ItemCloth_Type type)
    {
        if (OwnerPlayer.BodyCreated)
        {
            // Wing and hip items use the DressBehind clip; every other clothing type plays Dress.
            if (type == ItemCloth_Type.ItemCloth_Type_Wing || type == ItemCloth_Type.ItemCloth_Type_Hip)
            {
                OwnerAni.CrossFade(DressBehind);
            }
            else
            {
                OwnerAni.CrossFade(Dress);
            }
        }
        else
        {
            Debug.LogWarning("Player has not been created. Waiting...");
        }
    }

    public override void ReAwake()
    {
        // Skips when the body is not ready or when no clip named Stand is registered.
        if (OwnerPlayer.BodyCreated && OwnerAni.GetClip(AniMoveState.Stand.ToString()) != null)
        {
            OwnerAni.CrossFade(AniMoveState.Stand.ToString());
        }
    }

    public override void BeRemoved()
    {
        base.BeRemoved();
        if (OwnerAni != null)
        {
            OwnerAni.Stop();
            DestroyClip(OwnerAni, Dress);
            DestroyClip(OwnerAni, DressBehind);

            // Couple clips are destroyed by the names in m_aniList, and the list is dropped so a
            // second call has nothing more to remove.
            if (m_aniList != null)
            {
                for (int i = 0; i < m_aniList.Count; ++i)
                {
                    DestroyClip(OwnerAni, m_aniList[i]);
                }

                m_aniList = null;
            }
        }
    }

    public IEnumerator PrepareCoupleAnimation(bool isBoy, GameObject go, List<string> aniList)
    {
        // Clears old dress and couple clips before the new list is stored, since BeRemoved
        // destroys clips by the names in m_aniList.
        BeRemoved();
        m_aniList = aniList;
        CAniEventNoticer aniNotice = OwnerPlayer.RoleBody.GetComponent<CAniEventNoticer>();
        if (aniNotice == null)
        {
            aniNotice = OwnerPlayer.RoleBody.AddComponent<CAniEventNoticer>();
        }
        // If binding the noticer to the animation and the partner object fails, nothing is loaded,
        // though m_aniList already points at the new list.
        if (aniNotice.Bind(OwnerAni, go))
        {
            string aniName = string.Empty;
            for (int i = 0; i < m_aniList.Count; ++i)
            {
                aniName = m_aniList[i];
                IEnumerator itor = AnimationLoader.LoadSingleAnimation(aniName);
                // Steps the loader by hand and yields one frame per step, so each clip is loaded
                // before it is fetched.
                while (itor.MoveNext())
                {
                    yield return null;
                }
                AnimationClip animClip = AnimationLoader.GetAnimationClip(m_aniList[i]);
                if (animClip != null)
                {
                    OwnerAni.AddClip(AnimationLoader.GetAnimationClip(m_aniList[i]), m_aniList[i]);
                    OwnerAni[m_aniList[i]].wrapMode = WrapMode.ClampForever;
                    OwnerAni[m_aniList[i]].layer = 3;
                    OwnerAni[m_aniList[i]].weight = 1;
                    // ClampForever at half speed holds the last frame once it is reached, so a 3 s
                    // clip takes about 6 s to get there.
                    OwnerAni[m_aniList[i]].speed = 0.5f;
                    if (isBoy)
                    {
                        AnimationEvent aniEvent = new AnimationEvent();
                        // Only the boy's side gets the event, placed 0.1 s before the clip's end
                        // in clip time. For a 3 s clip that is 2.9 s, and it calls
                        // PlayAinmationEvent through the noticer.
                        aniEvent.time = animClip.length - 0.1f;
                        aniEvent.functionName = "PlayAinmationEvent";
                        aniNotice.AddAniEvent(m_aniList[i], aniEvent);
                    }
                }
                else
                {
                    Debug.LogError("Can not get animationclip when show marry action");
                }
            }
        }
    }

    public void PlaySingleAnimation(string aniName)
    {
        // Rewinding to the start matters for ClampForever clips, which would otherwise stay on
        // their last frame when faded in again.
        OwnerAni.Rewind(aniName);
        OwnerAni.CrossFade(aniName);
    }
}
