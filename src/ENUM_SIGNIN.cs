public enum SigninState
{
    NeedSign = 0,
    /// <summary>
    /// The window's name for NeedSign: today's day, not signed yet.
    /// </summary>
    CanSign = NeedSign,
    FullSign = 1,
    PartSign = 2,
    NotYet = 3,
    /// <summary>
    /// None jumps to 9, leaving 4 to 8 unused.
    /// </summary>
    None = 9,
}
public enum SigninRewardType
{
    Money = 0,
    BindCoin = 1,
    Cloth = 2,
    Prop = 3,
    None = 4,
    Error = 5,
}
