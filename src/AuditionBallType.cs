/// <summary>
/// The type of one ball of an audition round (AuditionBallInfo.m_BallType). No line names a type,
/// so it holds only None, the value of a ball whose type is not set.
/// </summary>
public enum AuditionBallType
{
    None,
}
