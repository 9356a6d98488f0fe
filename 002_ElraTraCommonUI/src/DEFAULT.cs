namespace ElraTra.Common.UI
{
    /// <summary>
    /// 绘制时使用的默认颜色偏移量
    /// </summary>
    public static class DEFAULT
    {
        //滑过时变亮
        public static readonly OffsetObject OFFSETOBJECT_BLEND1 = new OffsetObject(0, 30, 30, 30);
        //点下时变暗
        public static readonly OffsetObject OFFSETOBJECT_Pressed = new OffsetObject(0, -30, -30, -30);
    }
}
