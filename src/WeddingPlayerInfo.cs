public class WeddingPlayerInfo
{
}
