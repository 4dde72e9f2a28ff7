/// <summary>
/// Tip keys: SystemTips.GetTipsContent(TipsType, ...) looks the text up under the value's name.
/// </summary>
public enum TipsType
{
    /// <summary>
    /// The text is found by the member's name, so renaming a member means renaming its text key the
    /// same way. Adding members changes no existing lookup.
    /// </summary>
    CoupleDivorceNotic,
    CoupleDivorceNoticTitle,
    CoupleSeparateNotic,
    CoupleSeparateNoticTitle,
    CoupleWeddingEndRemind,
    CoupleWeddingPerpareRemind,
    DanceGroupAcceptInvitationResult_HasGroup,
    DanceGroupAcceptInvitationResult_MaxCount,
    DanceGroupAcceptInvitationText,
    DanceGroupBeDismissed,
    DanceGroupBeInvitedContent,
    DanceGroupBeKickOut,
    DanceGroupEnterGroup,
    DanceGroupInviteMemberResult_InviteeHasGroup,
    DanceGroupInviteMemberResult_MaxCount,
    DanceGroupMemberEnter,
    DanceGroupMemberQuit,
    DanceGroupQuitAlready,
    DanceGruopAcceptInvitationResult_GroupNotExist,
}
