/*
 * Mouse states a control tracks; disabled is handled separately through Enabled.
 */
namespace ElraTra.Common.UI
{
    /// <summary>
    /// 控件的状态：正常，滑过，点下
    /// </summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed
    }
}
