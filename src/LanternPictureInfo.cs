public class LanternPictureInfo
{
}
