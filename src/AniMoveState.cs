/// <summary>
/// The moves a player's style plays; each name is also the clip name the style registers it under.
/// </summary>
public enum AniMoveState
{
    Stand,
    Move,
}
