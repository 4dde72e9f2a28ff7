using System.Collections.Generic;

/// <summary>
/// A role's attributes: who it is and what it owns. The main player's come from the server at
/// login (MainLogic._SyncExtraData) and change with the refresh messages.
/// </summary>
public class PlayerAttr
{
    public uint RoleID { get; set; }

    public string RoleName { get; set; } = string.Empty;

    public bool IsBoy { get; set; }

    public byte SkinColor { get; set; }

    public ushort Level { get; set; }

    /// <summary>
    /// The experience gained on the current level.
    /// </summary>
    public uint Exp { get; set; }

    public string Signature { get; set; } = string.Empty;

    public bool IsVIP { get; set; }

    public ushort VIPLevel { get; set; }

    /// <summary>
    /// Gold coins.
    /// </summary>
    public uint Money { get; set; }

    /// <summary>
    /// M-coins.
    /// </summary>
    public uint Pt { get; set; }

    /// <summary>
    /// Bound M-coins.
    /// </summary>
    public uint PtBind { get; set; }

    public uint Change { get; set; }

    public bool HasFirstReCharge { get; set; }

    public bool CompleteTeachGuide { get; set; }

    public bool CompleteDanceAni { get; set; }

    /// <summary>
    /// The function the current level unlocks, 0 for none.
    /// </summary>
    public ushort FunUnLockID { get; set; }

    /// <summary>
    /// The transformation the role wears, 0 for none.
    /// </summary>
    public int TransformID { get; set; }

    /// <summary>
    /// The name of the server line the role plays on, the server chosen at the login.
    /// </summary>
    public string CurLineName { get; set; } = string.Empty;

    private static Dictionary<string, string> s_LevelExp;

    /// <summary>
    /// The experience that fills the level, from data/LevelExp.txt; 0 for a level not listed.
    /// </summary>
    public float GetTotalExpByLev(ushort level)
    {
        if (s_LevelExp == null)
        {
            s_LevelExp = StaticData.LoadKeyValueFile("LevelExp.txt");
        }
        string total;
        if (s_LevelExp.TryGetValue(level.ToString(), out total))
        {
            return float.Parse(total, System.Globalization.CultureInfo.InvariantCulture);
        }
        return 0f;
    }
}
