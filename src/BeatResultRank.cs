/// <summary>
/// How a beat was judged: the ranks whose counts the end of a song gives each dancer
/// (GameMsg_S2C_EndRoomSuc, RoomPlayer). Miss is not the first value, so an unjudged result is
/// set to it.
/// </summary>
public enum BeatResultRank
{
    Perfect,
    Cool,
    Good,
    Bad,
    Miss,
}
