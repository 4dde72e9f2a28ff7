public enum OpenEggType
{
    /// <summary>
    /// None is 0, the value an unset open type takes.
    /// </summary>
    None,
    Together,   //一起点击开启
    OpenAlone,  //我点击开启
    BeOpen,     //自已已经开过了，别人点开
    System      //可能金蛋过大消失，在别处已经开过
}
