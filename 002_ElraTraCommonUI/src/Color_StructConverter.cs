/*
 * Empty ExpandableObjectConverter subclasses that let a property grid expand a color structure
 * into its separate colors.
 */
using System.ComponentModel;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 属性窗口中展开显示颜色结构的各个颜色
    /// </summary>
    public class ColorStructFor2LevelLinearGradientConverter : ExpandableObjectConverter
    {
    }

    public class ColorStructFor4LevelLinearGradientConverter : ExpandableObjectConverter
    {
    }

    public class ColorStructFor4LevelLinearGradientNoBorderConverter : ExpandableObjectConverter
    {
    }
}
