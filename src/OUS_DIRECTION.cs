//  拱门，对应夜-雪拱门一样的东西
public enum OUS_DIRECTION
{
    /// <summary>
    /// Eight directions in clockwise order from UP at 0, so (value + 1) % 8 is the next direction
    /// clockwise.
    /// </summary>
    eOUS_DIRECTION_UP,	//拱门方向-上
    eOUS_DIRECTION_RIGHTUP,//拱门方向-右上
    eOUS_DIRECTION_RIGHT,//拱门方向-右
    eOUS_DIRECTION_RIGHTDOWN,//拱门方向-右下
    eOUS_DIRECTION_DOWN,//拱门方向-下
    eOUS_DIRECTION_DOWNLEFT,//拱门方向-左下
    eOUS_DIRECTION_LEFT,//拱门方向-左
    eOUS_DIRECTION_LEFTUP,//拱门方向-左上
}
