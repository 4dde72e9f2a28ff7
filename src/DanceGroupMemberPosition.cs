/// <summary>
/// A member's position in the dance group; _None is a role that has no group.
/// </summary>
public enum DanceGroupMemberPosition
{
    DanceGroupMemberPosition_None,
}
