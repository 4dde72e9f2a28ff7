using System.Collections.Generic;

/// <summary>
/// The festival activities: the Christmas countdown, the free gift, wishes, blessings and the
/// puzzles.
/// </summary>
public class FestivalData
{
    /// <summary>
    /// Seconds left of the Christmas activity; MainLogic.Update counts it down to 0.
    /// </summary>
    public static float m_XmasActivityTime = 0;

    public static bool m_bFreeGiftGot = false;

    public static ushort m_nWishCount = 0;
    public static uint m_nNextWishCost = 0;

    public static uint m_nBlessValue = 0;
    public static List<byte> m_BlessRewardGot = new List<byte>();
    public static List<uint> m_BlessedFriends = new List<uint>();

    public static List<PuzzleInfo> m_PuzzleList = new List<PuzzleInfo>();

    public static void SetWishInfo(ushort wishCount, uint nextWishCost)
    {
        m_nWishCount = wishCount;
        m_nNextWishCost = nextWishCost;
    }

    public static void SetBlessInfo(GameMsg_S2C_GetFestivalBlessInfoSuc msg)
    {
        m_nBlessValue = msg.m_nBlessValue;
        m_BlessRewardGot = msg.m_RewardGot;
    }

    public static void GetBlessRewardSuc(byte level)
    {
        if (!m_BlessRewardGot.Contains(level))
        {
            m_BlessRewardGot.Add(level);
        }
    }

    public static void BlessFriendSuc(uint friendRoleId)
    {
        if (!m_BlessedFriends.Contains(friendRoleId))
        {
            m_BlessedFriends.Add(friendRoleId);
        }
    }

    /// <summary>
    /// A piece of a puzzle that is not known, or beyond its piece count, changes nothing.
    /// </summary>
    public static void FillPuzzle(int puzzleId, int piece)
    {
        foreach (PuzzleInfo puzzle in m_PuzzleList)
        {
            if (puzzle.m_nPuzzleID == puzzleId)
            {
                if (piece >= 0 && piece < puzzle.m_Pieces.Count)
                {
                    puzzle.m_Pieces[piece] = true;
                }
                break;
            }
        }
    }
}
