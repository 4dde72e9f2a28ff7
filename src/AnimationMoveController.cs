using UnityEngine;

/// <summary>
/// Keeps a walking player's clip in step with its motor: Move while the motor is on its way, Stand
/// once it stops.
/// </summary>
public class AnimationMoveController : MonoBehaviour
{
    private NewPlayer m_Player;
    private bool m_bMoving = false;

    void Awake()
    {
        m_Player = GetComponent<NewPlayer>();
    }

    void Update()
    {
        bool bMoving = m_Player.MovementMotor != null && m_Player.MovementMotor.IsMoving;
        if (bMoving != m_bMoving && m_Player.RoleStyle != null)
        {
            m_bMoving = bMoving;
            m_Player.RoleStyle.PlayMoveAnimation(bMoving ? AniMoveState.Move : AniMoveState.Stand);
        }
    }
}
