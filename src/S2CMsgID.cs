/// <summary>
/// The server messages the studio window takes, by the numbers their message classes carry.
/// </summary>
public enum S2CMsgID
{
    /// <summary>
    /// Named differently from the GameMsgCode member it takes its number from,
    /// ResGetPersonInfoResult; every other member has the same name as its source.
    /// </summary>
    GetOtherPlayerInfo = (int)GameMsgCode.ResGetPersonInfoResult,
    /// <summary>
    /// Each member is just the int value of a GameMsgCode member, so this enum has no numbers of
    /// its own. If two GameMsgCode members share a number, the matching members here share it too
    /// and cannot be told apart by value.
    /// </summary>
    EnterStudioPlayer = (int)GameMsgCode.EnterStudioPlayer,
    QuitStudioPlayer = (int)GameMsgCode.QuitStudioPlayer,
    NotifyStudioPlayerState = (int)GameMsgCode.NotifyStudioPlayerState,
    StudioChangeStateSuc = (int)GameMsgCode.StudioChangeStateSuc,
    NotifyChangeStudioState = (int)GameMsgCode.NotifyChangeStudioState,
    ChangeMovementSuc = (int)GameMsgCode.ChangeMovementSuc,
    NotifyStudioSoonClose = (int)GameMsgCode.NotifyStudioSoonClose,
    StudioRenewSuc = (int)GameMsgCode.StudioRenewSuc,
    ChangeCurtainFail = (int)GameMsgCode.ChangeCurtainFail,
    ChangeCurtainSuc = (int)GameMsgCode.ChangeCurtainSuc,
    ChangeMovementFail = (int)GameMsgCode.ChangeMovementFail,
    CloseStudioFail = (int)GameMsgCode.CloseStudioFail,
    InviteStudioPlayerFail = (int)GameMsgCode.InviteStudioPlayerFail,
    InviteStudioPlayerSuc = (int)GameMsgCode.InviteStudioPlayerSuc,
    NotifyChangeCurtain = (int)GameMsgCode.NotifyChangeCurtain,
    NotifyChangeMovement = (int)GameMsgCode.NotifyChangeMovement,
    QuitStudioFail = (int)GameMsgCode.QuitStudioFail,
    StudioChangePlayerStateFail = (int)GameMsgCode.StudioChangePlayerStateFail,
    StudioChangePlayerStateSuc = (int)GameMsgCode.StudioChangePlayerStateSuc,
    StudioChangeStateFail = (int)GameMsgCode.StudioChangeStateFail,
    StudioKickOutPlayerFail = (int)GameMsgCode.StudioKickOutPlayerFail,
    StudioKickOutPlayerSuc = (int)GameMsgCode.StudioKickOutPlayerSuc,
    StudioRenewFail = (int)GameMsgCode.StudioRenewFail,
}
