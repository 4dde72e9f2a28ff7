/*
 * Sets up a player for the outdoor wedding scene, adding physics-driven movement parts plus stand
 * and walk clips chosen by the role's gender. AddMovingScript and RemoveMovingScript work as a
 * pair, attaching and then stripping the collider, rigidbody, motor and controllers. The move
 * controller is added only for the main role. AddWalkAnimation reads the motor's walking speed, so
 * it uses speed 1 when it runs before the motor is attached.
 */
using UnityEngine;

public class PlayerWeddingOutStyle : PlayerStyle
{
    /// <summary>
    /// Always true, so AddWalkAnimation always registers the Move clip in this style.
    /// </summary>
    public override bool CanMove
    {
        get
        {
            return true;
        }
    }

    public override void OnAwake()
    {
        // When the body already exists, the body-created setup runs now instead of waiting.
        if (OwnerPlayer.BodyCreated)
        {
            OnBodyCreated();
        }
    }

    public override void AddMovingScript()
    {
        var owner = OwnerPlayer.gameObject;
        var capsule = owner.AddComponent<CapsuleCollider>();
        // Direction 1 is the Y axis, so the capsule, 1.8 tall and centred at 0.87, spans about
        // -0.03 to 1.77 above the player's origin.
        capsule.center = new Vector3(0f, 0.87f, 0f);
        capsule.radius = 0.2f;
        capsule.height = 1.8f;
        capsule.direction = 1;

        Rigidbody rigid = owner.AddComponent<Rigidbody>();
        rigid.useGravity = true;
        // Freezing X and Z rotation keeps the body upright under gravity while still letting it
        // turn about Y.
        rigid.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationZ;

        OwnerPlayer.MovementMotor = owner.AddComponent<PlayerMovementMotor>();
        owner.AddComponent<AnimationMoveController>();
        // Only the main role gets a PlayerMoveController, tagged with the WeddingOut scene id.
        // Other players get just the motor and the animation mover.
        if (OwnerPlayer.IsMainRole)
        {
            PlayerMoveController moveController = owner.AddComponent<PlayerMoveController>();
            if (moveController != null)
            {
                moveController.m_SceneId = SceneMove.WeddingOut;
            }
        }
    }
    
    public override void RemoveMovingScript()
    {
        GameObject owner = OwnerPlayer.gameObject;
        if (owner != null)
        {
            AnimationMoveController aniMoveController = owner.GetComponent<AnimationMoveController>();
            if (aniMoveController != null)
            {
                // Object here is UnityEngine.Object, and Destroy removes the component at the end
                // of the frame. Each component is looked up first, so a missing one is skipped.
                Object.Destroy(aniMoveController);
            }
            PlayerMovementMotor playerMovement = owner.GetComponent<PlayerMovementMotor>();
            if (playerMovement != null)
            {
                Object.Destroy(playerMovement);
            }
            Rigidbody rigid = owner.GetComponent<Rigidbody>();
            if (rigid != null)
            {
                Object.Destroy(rigid);
            }
            CapsuleCollider capsule = owner.GetComponent<CapsuleCollider>();
            if (capsule != null)
            {
                Object.Destroy(capsule);
            }
            // Mirrors AddMovingScript, which added the move controller only for the main role.
            if (OwnerPlayer.IsMainRole)
            {
                PlayerMoveController moveController = owner.GetComponent<PlayerMoveController>();
                if (moveController != null)
                {
                    Object.Destroy(moveController);
                }
            }
        }
    }

    public override void AddWalkAnimation()
    {
        if (AnimationLoader.WeddingAniExist)
        {
            // When a transform idle is needed, the Stand clip is not added and
            // UseTransformAnimation sets up the idle instead.
            bool transform = IsNeedTransIdleAni();

            if (OwnerPlayer.RoleAttr.IsBoy)
            {
                if (!transform)
                    OwnerAni.AddClip(AnimationLoader.GetAnimationClip(AnimationLoader.StandRoomBoy_A), AniMoveState.Stand.ToString());

                if (CanMove)
                {
                    OwnerAni.AddClip(AnimationLoader.GetAnimationClip(AnimationLoader.WalkBoy), AniMoveState.Move.ToString());
                    OwnerAni[AniMoveState.Move.ToString()].wrapMode = WrapMode.Loop;
                    OwnerAni[AniMoveState.Move.ToString()].layer = 1;
                    OwnerAni[AniMoveState.Move.ToString()].weight = 1;
                    // Clip speed follows the motor's walking speed and falls back to 1 when no
                    // motor is attached.
                    OwnerAni[AniMoveState.Move.ToString()].speed = OwnerPlayer.GetComponent<PlayerMovementMotor>() == null ? 1 : OwnerPlayer.GetComponent<PlayerMovementMotor>().m_WalkingSpeed;
                }
            }
            else
            {
                if (!transform)
                    OwnerAni.AddClip(AnimationLoader.GetAnimationClip(AnimationLoader.StandRoomGirl_A), AniMoveState.Stand.ToString());

                if (CanMove)
                {
                    OwnerAni.AddClip(AnimationLoader.GetAnimationClip(AnimationLoader.WalkGirl), AniMoveState.Move.ToString());
                    OwnerAni[AniMoveState.Move.ToString()].wrapMode = WrapMode.Loop;
                    OwnerAni[AniMoveState.Move.ToString()].layer = 1;
                    OwnerAni[AniMoveState.Move.ToString()].weight = 1;
                    OwnerAni[AniMoveState.Move.ToString()].speed = OwnerPlayer.GetComponent<PlayerMovementMotor>() == null ? 1 : OwnerPlayer.GetComponent<PlayerMovementMotor>().m_WalkingSpeed;
                }
            }

            if (transform)
            {
                UseTransformAnimation();
            }
            else
            {
                OwnerAni[AniMoveState.Stand.ToString()].wrapMode = WrapMode.Loop;
                OwnerAni[AniMoveState.Stand.ToString()].layer = 1;
                OwnerAni[AniMoveState.Stand.ToString()].weight = 1;
            }

            // Starts in Move if the motor reports movement at this moment, otherwise in Stand.
            AniMoveState aniMoveState = (OwnerPlayer.MovementMotor != null && OwnerPlayer.MovementMotor.IsMoving) ? AniMoveState.Move : AniMoveState.Stand;
            PlayMoveAnimation(aniMoveState);
        }
    }

    public override void RemoveWalkAnimation()
    {
        base.RemoveWalkAnimation();
        // Stops all playback, then destroys the Stand and Move clips this style added.
        if (OwnerAni != null)
        {
            OwnerAni.Stop();
            DestroyClip(OwnerAni, AniMoveState.Stand.ToString());
            DestroyClip(OwnerAni, AniMoveState.Move.ToString());
        }
    }
}
