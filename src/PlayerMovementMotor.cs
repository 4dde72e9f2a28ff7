using UnityEngine;

/// <summary>
/// Moves a player that walks about: its speed, which the move clips play at, and whether it is
/// on its way.
/// </summary>
public class PlayerMovementMotor : MonoBehaviour
{
    public float m_WalkingSpeed = 1f;

    public bool IsMoving { get; set; }
}
