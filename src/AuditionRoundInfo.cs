/*
 * A round holds its number, a ball list and an all-empty flag that starts true.
 */
using System.Collections.Generic;
using UnityEngine;

public class AuditionBallInfo
{
    public AuditionBallType m_BallType;
    public bool m_bIsReverse;
}
public class AuditionRoundInfo
{
    public int RoundNO;
    public List<AuditionBallInfo> BallList = new List<AuditionBallInfo>();
    public bool m_bAllEmpty = true;
}
