/// <summary>
/// What a VIP level grants that windows show: the exclusive board (an effect on the player's
/// info board and card).
/// </summary>
public class CVIPPrivilegeInfo
{
    public ushort m_nLevel = 0;
    public bool m_bExclusiveSelfInfoBoard = false;
}
