/*
 * Three plain holders for sets of gradient colors: a two-color gradient with outer and inner
 * border colors, a four-color gradient with both borders, and a four-color gradient without
 * borders. TypeConverterAttribute binds each class to its own converter, which the designer and
 * property grid use to show and edit it. ToString returns a fixed label rather than the color
 * values. The setters only store the value; they do not validate it, raise events or trigger a
 * repaint.
 */
using System.ComponentModel;
using System.Drawing;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// Unlike the two four-color classes, this one has no parameterless constructor, so every
    /// instance is created with all four colors.
    /// </summary>
    [TypeConverter(typeof(ColorStructFor2LevelLinearGradientConverter))]
    public class ColorStructFor2LevelLinearGradient
    {
        private Color m_ColorForBorderOuter;
        private Color m_ColorForBorderInner;
        private Color m_ColorForBegin;
        private Color m_ColorForEnd;

        /// <summary>
        /// 获取或设置的控件的外层边框的颜色
        /// </summary>
        public Color ColorForBorderOuter
        {
            get { return m_ColorForBorderOuter; }
            set { m_ColorForBorderOuter = value; }
        }

        /// <summary>
        /// 获取或设置的控件的内层边框的颜色
        /// </summary>
        public Color ColorForBorderInner
        {
            get { return m_ColorForBorderInner; }
            set { m_ColorForBorderInner = value; }
        }

        /// <summary>
        /// 获取或设置的渐变上层的起始颜色
        /// </summary>
        public Color ColorForBegin
        {
            get { return m_ColorForBegin; }
            set { m_ColorForBegin = value; }
        }

        /// <summary>
        /// 获取或设置的渐变上层的结束颜色
        /// </summary>
        public Color ColorForEnd
        {
            get { return m_ColorForEnd; }
            set { m_ColorForEnd = value; }
        }

        /// <summary>
        /// 构造一个颜色结构类
        /// </summary>
        /// <param name="colorForOutBorder"></param>
        /// <param name="colorForInnerBorder"></param>
        /// <param name="colorForTopBegin"></param>
        /// <param name="colorForTopEnd"></param>
        public ColorStructFor2LevelLinearGradient(Color colorForOutBorder, Color colorForInnerBorder, Color colorForTopBegin, Color colorForTopEnd)
        {
            // The parameters are named for a top layer, but they fill ColorForBegin and
            // ColorForEnd, since this class has only one gradient pair.
            m_ColorForBorderInner = colorForInnerBorder;
            m_ColorForBorderOuter = colorForOutBorder;
            m_ColorForBegin = colorForTopBegin;
            m_ColorForEnd = colorForTopEnd;
        }

        /// <summary>
        /// The text is fixed, so a property grid shows the same label for every instance whatever
        /// its colors are.
        /// </summary>
        public override string ToString()
        {
            return "2LevelColorStruct";
        }
    }

    [TypeConverter(typeof(ColorStructFor4LevelLinearGradientConverter))]
    public class ColorStructFor4LevelLinearGradient
    {
        private Color m_ColorForOuterBorder;
        private Color m_ColorForBorderInner;
        private Color m_ColorForTopBegin;
        private Color m_ColorForTopEnd;
        private Color m_ColorForBottomBegin;
        private Color m_ColorForBottomEnd;

        /// <summary>
        /// 获取或设置的控件的外层边框的颜色
        /// </summary>
        public Color ColorForBorderOuter
        {
            get { return m_ColorForOuterBorder; }
            set { m_ColorForOuterBorder = value; }
        }

        /// <summary>
        /// 获取或设置的控件的内层边框的颜色
        /// </summary>
        public Color ColorForBorderInner
        {
            get { return m_ColorForBorderInner; }
            set { m_ColorForBorderInner = value; }
        }

        /// <summary>
        /// 获取或设置的渐变上层的起始颜色
        /// </summary>
        public Color ColorForTopBegin
        {
            get { return m_ColorForTopBegin; }
            set { m_ColorForTopBegin = value; }
        }

        /// <summary>
        /// 获取或设置的渐变上层的结束颜色
        /// </summary>
        public Color ColorForTopEnd
        {
            get { return m_ColorForTopEnd; }
            set { m_ColorForTopEnd = value; }
        }

        /// <summary>
        /// 获取或设置的渐变下层的起始颜色
        /// </summary>
        public Color ColorForBottomBegin
        {
            get { return m_ColorForBottomBegin; }
            set { m_ColorForBottomBegin = value; }
        }

        /// <summary>
        /// 获取或设置的渐变下层的结束颜色
        /// </summary>
        public Color ColorForBottomEnd
        {
            get { return m_ColorForBottomEnd; }
            set { m_ColorForBottomEnd = value; }
        }

        /// <summary>
        /// Leaves every color at Color.Empty, the default of the Color struct, until the properties
        /// are set.
        /// </summary>
        public ColorStructFor4LevelLinearGradient()
        {
        }

        /// <summary>
        /// 构造一个颜色结构类的实例
        /// </summary>
        /// <param name="colorForOutBorder"></param>
        /// <param name="colorForInnerBorder"></param>
        /// <param name="colorForTopBegin"></param>
        /// <param name="colorForTopEnd"></param>
        /// <param name="colorForBottomBegin"></param>
        /// <param name="colorForBottomEnd"></param>
        public ColorStructFor4LevelLinearGradient(Color colorForOutBorder, Color colorForInnerBorder, Color colorForTopBegin, Color colorForTopEnd, Color colorForBottomBegin, Color colorForBottomEnd)
        {
            m_ColorForOuterBorder = colorForOutBorder;
            m_ColorForBorderInner = colorForInnerBorder;
            m_ColorForTopBegin = colorForTopBegin;
            m_ColorForTopEnd = colorForTopEnd;
            m_ColorForBottomBegin = colorForBottomBegin;
            m_ColorForBottomEnd = colorForBottomEnd;
        }

        /// <summary>
        /// 获取当前颜色结构类中的4个渐变基准颜色
        /// </summary>
        /// <returns></returns>
        public Color[] Colors()
        {
            // Builds a new array on each call, in the order top begin, top end, bottom begin,
            // bottom end. The two border colors are left out, and since Color is a struct,
            // changing the array does not change this object.
            return new Color[] { m_ColorForTopBegin, m_ColorForTopEnd, m_ColorForBottomBegin, m_ColorForBottomEnd };
        }

        /// <summary>
        /// Each class returns its own label, so the kinds can be told apart in a property grid.
        /// </summary>
        public override string ToString()
        {
            return "4LevelColorStruct";
        }
    }

    /// <summary>
    /// Holds the same four gradient colors as ColorStructFor4LevelLinearGradient but no border
    /// colors, and has its own converter.
    /// </summary>
    [TypeConverter(typeof(ColorStructFor4LevelLinearGradientNoBorderConverter))]
    public class ColorStructFor4LevelLinearGradientNoBorder
    {
        private Color m_ColorForTopBegin;
        private Color m_ColorForTopEnd;
        private Color m_ColorForBottomBegin;
        private Color m_ColorForBottomEnd;

        /// <summary>
        /// 获取或设置的渐变上层的起始颜色
        /// </summary>
        public Color ColorForTopBegin
        {
            get { return m_ColorForTopBegin; }
            set { m_ColorForTopBegin = value; }
        }

        /// <summary>
        /// 获取或设置的渐变上层的结束颜色
        /// </summary>
        public Color ColorForTopEnd
        {
            get { return m_ColorForTopEnd; }
            set { m_ColorForTopEnd = value; }
        }

        /// <summary>
        /// 获取或设置的渐变下层的起始颜色
        /// </summary>
        public Color ColorForBottomBegin
        {
            get { return m_ColorForBottomBegin; }
            set { m_ColorForBottomBegin = value; }
        }

        /// <summary>
        /// 获取或设置的渐变下层的结束颜色
        /// </summary>
        public Color ColorForBottomEnd
        {
            get { return m_ColorForBottomEnd; }
            set { m_ColorForBottomEnd = value; }
        }
        /// <summary>
        /// Leaves all four colors at Color.Empty until they are set.
        /// </summary>
        public ColorStructFor4LevelLinearGradientNoBorder()
        {
        }

        /// <summary>
        /// 构造一个颜色结构类的实例
        /// </summary>
        /// <param name="colorForTopBegin"></param>
        /// <param name="colorForTopEnd"></param>
        /// <param name="colorForBottomBegin"></param>
        /// <param name="colorForBottomEnd"></param>
        public ColorStructFor4LevelLinearGradientNoBorder(Color colorForTopBegin, Color colorForTopEnd, Color colorForBottomBegin, Color colorForBottomEnd)
        {
            m_ColorForTopBegin = colorForTopBegin;
            m_ColorForTopEnd = colorForTopEnd;
            m_ColorForBottomBegin = colorForBottomBegin;
            m_ColorForBottomEnd = colorForBottomEnd;
        }

        /// <summary>
        /// 获取当前颜色结构类中的4个渐变基准颜色
        /// </summary>
        /// <returns></returns>
        public Color[] Colors()
        {
            // Uses the same order as the bordered class, so indices 0 to 3 name the same color in
            // both types.
            return new Color[] { m_ColorForTopBegin, m_ColorForTopEnd, m_ColorForBottomBegin, m_ColorForBottomEnd };
        }

        public override string ToString()
        {
            return "4LevelColorStructForNoBorder";
        }
    }
}
