/// <summary>
/// How a wing moves its rider: m_MoveState 1 makes the rider fly, with these clips for the rider
/// standing and moving and for the wing moving.
/// </summary>
public class CItemAniInfo
{
    public ushort m_nType = 0;
    public byte m_MoveState = 0;
    public string m_strPlayerIdleAni = string.Empty;
    public string m_strPlayerMoveAni = string.Empty;
    public string m_strWingMoveAni = string.Empty;
}
