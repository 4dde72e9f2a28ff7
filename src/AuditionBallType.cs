/// <summary>
/// The key of one ball in an audition round; None is a ball whose type is not set.
/// </summary>
public enum AuditionBallType
{
    None,
}
