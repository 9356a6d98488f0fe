/*
 * Defines the main application's color table as a set of public static six-color gradient
 * structures, one per screen area or control state, each built by its own constructor call.
 * Three-argument Color.FromArgb calls give fully opaque colors, and the four-argument calls in
 * COLOR_FORM_DATA_TITLE_FOCUS pass alpha 0xff, so every color here is opaque. In every structure
 * the fifth and sixth arguments repeat colors already used among the first four.
 * COLOR_FORM_EDIT_BG and COLOR_FORM_MAIN_FOOTER take identical arguments, as do
 * COLOR_FORM_EDIT_FOOTER and COLOR_FORM_POPUP_BG. Only COLORSTRUCTFORCAPTIONACTIVE is returned
 * through the DefaultColorTable overrides, and the other fields are reached by name on the class.
 */
using System.Drawing;
using ElraTra.Common.UI;

namespace WinValriVel.ColorTable
{
    /// <summary>
    /// 主应用程序风格颜色配置表
    /// </summary>
    public class ColorTableForWinValriVel : DefaultColorTable
    {
        /// <summary>
        /// 应用程序主界面状态栏颜色结构
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLORSTRUCTFORCAPTIONACTIVE = new ColorStructFor4LevelLinearGradient
            (
                /// <summary>
                /// 边框颜色，不使用请改成白色
                /// </summary>
                Color.FromArgb(0xb8, 0xe1, 0xff),
                /// <summary>
                /// 背景左上
                /// </summary>
                Color.FromArgb(0xc7, 0xe1, 0xfb),
                /// <summary>
                /// 背景右上
                /// </summary>
                Color.FromArgb(0xad, 0xd4, 0xf3),
                /// <summary>
                /// 背景左下
                /// </summary>
                Color.FromArgb(0x6f, 0xb6, 0xe2),

                Color.FromArgb(0xad, 0xd4, 0xf3),
                Color.FromArgb(0x6f, 0xb6, 0xe2)
            );

        /// <summary>
        /// 应用程序界面内容区域背景颜色结构
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLOR_FORM_EDIT_BG = new
            ColorStructFor4LevelLinearGradient
            (
                /// <summary>
                /// 边框颜色，不使用请改成白色
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),
                /// <summary>
                /// 背景左上
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),
                /// <summary>
                /// 背景右上
                /// </summary>
                Color.FromArgb(0xF6, 0xF9, 0xFD),
                /// <summary>
                /// 背景左下
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),

                Color.FromArgb(0xe6, 0xee, 0xf8),
                Color.FromArgb(0xF6, 0xF9, 0xFD)
            );

        /// <summary>
        /// 应用程序界面内容区域底部颜色
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLOR_FORM_EDIT_FOOTER = new
            ColorStructFor4LevelLinearGradient
            (
                /// <summary>
                /// 边框颜色，不使用请改成白色
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),
                /// <summary>
                /// 背景左上
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),
                /// <summary>
                /// 背景右上
                /// </summary>
                Color.FromArgb(0xF6, 0xF9, 0xFD),
                /// <summary>
                /// 背景左下
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),

                Color.FromArgb(0xe6, 0xee, 0xf8),
                Color.FromArgb(0xe6, 0xee, 0xf8)
            );

        /// <summary>
        /// 弹出界面容器色
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLOR_FORM_POPUP_BG = new
            ColorStructFor4LevelLinearGradient
            (
                /// <summary>
                /// 边框颜色，不使用请改成白色
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),
                /// <summary>
                /// 背景左上
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),
                /// <summary>
                /// 背景右上
                /// </summary>
                Color.FromArgb(0xF6, 0xF9, 0xFD),
                /// <summary>
                /// 背景左下
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),

                Color.FromArgb(0xe6, 0xee, 0xf8),
                Color.FromArgb(0xe6, 0xee, 0xf8)
            );

        /// <summary>
        /// 按钮没被选中时颜色结构（色值区分不明显，所以边框取消）
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLOR_BTN_NORMAL = new
            ColorStructFor4LevelLinearGradient
            (
                /// <summary>
                /// 边框颜色，不使用请改成白色
                /// </summary>
                Color.FromArgb(0x44, 0x8c, 0xb7),
                /// <summary>
                /// 背景左上
                /// </summary>
                Color.FromArgb(0xff, 0xff, 0xff),
                /// <summary>
                /// 背景右上
                /// </summary>
                Color.FromArgb(0xdb, 0xef, 0xf8),
                /// <summary>
                /// 背景左下
                /// </summary>
                Color.FromArgb(0xba, 0xdf, 0xf0),

                Color.FromArgb(0xba, 0xdf, 0xf0),
                Color.FromArgb(0xdb, 0xef, 0xf8)
            );

        /// <summary>
        /// 主界面，底部信息栏颜色结构
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLOR_FORM_MAIN_FOOTER = new
            ColorStructFor4LevelLinearGradient
            (
                /// <summary>
                /// 边框颜色，不使用请改成白色
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),
                /// <summary>
                /// 背景左上
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),
                /// <summary>
                /// 背景右上
                /// </summary>
                Color.FromArgb(0xF6, 0xF9, 0xFD),
                /// <summary>
                /// 背景左下
                /// </summary>
                Color.FromArgb(0xe6, 0xee, 0xf8),

                Color.FromArgb(0xe6, 0xee, 0xf8),
                Color.FromArgb(0xF6, 0xF9, 0xFD)
            );

        /// <summary>
        /// 顾客资料标题颜色结构
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLOR_FORM_DATA_TITLE_NORMAL = new
            ColorStructFor4LevelLinearGradient
            (
                /// <summary>
                /// 边框颜色，不使用请改成白色
                /// </summary>
                Color.FromArgb(0xd2, 0xd2, 0xd2),
                /// <summary>
                /// 背景左上
                /// </summary>
                Color.FromArgb(0xff, 0xff, 0xff),
                /// <summary>
                /// 背景右上
                /// </summary>
                Color.FromArgb(0xf4, 0xf4, 0xf4),
                /// <summary>
                /// 背景左下
                /// </summary>
                Color.FromArgb(0xd2, 0xd2, 0xd2),

                Color.FromArgb(0xd2, 0xd2, 0xd2),
                Color.FromArgb(0xf4, 0xf4, 0xf4)
            );

        /// <summary>
        /// 顾客资料标题获取焦点后颜色
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLOR_FORM_DATA_TITLE_FOCUS = new
            ColorStructFor4LevelLinearGradient
            (
                /// <summary>
                /// 边框颜色，不使用请改成白色
                /// </summary>
                Color.FromArgb(0xff, 0xf7, 0xbe, 0x57),
                /// <summary>
                /// 背景左上
                /// </summary>
                Color.FromArgb(0xff, 0xff, 0xff),
                /// <summary>
                /// 背景右上
                /// </summary>
                Color.FromArgb(0xff, 0xff, 0xff, 0xdc),
                /// <summary>
                /// 背景左下
                /// </summary>
                Color.FromArgb(0xff, 0xf7, 0xbe, 0x57),

                Color.FromArgb(0xff, 0xf7, 0xbe, 0x57),
                Color.FromArgb(0xff, 0xff, 0xff, 0xdc)
            );

        /// <summary>
        /// 获取CaptionActive的颜色风格
        /// </summary>
        public override ColorStructFor4LevelLinearGradient ColorStructForCaptionActive
        {
            // Reads the static field on every call instead of caching it in the instance, so all
            // ColorTableForWinValriVel objects yield whatever COLORSTRUCTFORCAPTIONACTIVE holds at
            // that moment. Because the field is public static and not readonly, assigning a new
            // structure to it from anywhere changes the active caption colors for every instance
            // from then on. Changing one of the six colors means editing the shared initializer.
            // That edit affects both caption states, because the deactivated getter returns the
            // same field.
            get { return ColorTableForWinValriVel.COLORSTRUCTFORCAPTIONACTIVE; }
        }
        /// <summary>
        /// 获取CaptionDeActive的颜色风格
        /// </summary>
        public override ColorStructFor4LevelLinearGradient ColorStructForCaptionDeActive
        {
            // Returns the same field as the active caption getter, so active and deactivated
            // windows get identical caption colors. A reassignment of COLORSTRUCTFORCAPTIONACTIVE
            // shows up in both states at once. A distinct deactivated look would need a separate
            // structure returned from this getter instead.
            get { return ColorTableForWinValriVel.COLORSTRUCTFORCAPTIONACTIVE; }
        }
    }
}
