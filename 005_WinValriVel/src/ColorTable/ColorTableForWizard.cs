/*
 * Wizard color table in which one static six-color gradient structure, built from only two
 * distinct opaque colors, is returned for both the active and the deactivated caption through the
 * DefaultColorTable overrides.
 */
using System.Drawing;
using ElraTra.Common.UI;

namespace WinValriVel.ColorTable
{
    /// <summary>
    /// 向导风格统一的颜色配置表
    /// </summary>
    public class ColorTableForWizard : DefaultColorTable
    {
        /// <summary>
        /// 向导风格统一的颜色结构
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLORSTRUCTFORCAPTIONACTIVE = 
			new ColorStructFor4LevelLinearGradient
			(
			Color.FromArgb(0x6f, 0xb6, 0xe2),
			Color.FromArgb(0xad, 0xd4, 0xf3),
			Color.FromArgb(0xad, 0xd4, 0xf3),
			Color.FromArgb(0x6f, 0xb6, 0xe2),
			Color.FromArgb(0x6f, 0xb6, 0xe2),
			Color.FromArgb(0x6f, 0xb6, 0xe2)
			);
        /// <summary>
        /// 获取CaptionActive的颜色风格
        /// </summary>
        public override ColorStructFor4LevelLinearGradient ColorStructForCaptionActive
        {
            // Reads the static field at each call, so a later reassignment of
            // COLORSTRUCTFORCAPTIONACTIVE is picked up here and by the deactivated getter alike.
            get { return ColorTableForWizard.COLORSTRUCTFORCAPTIONACTIVE; }
        }
        /// <summary>
        /// 获取CaptionDeActive的颜色风格
        /// </summary>
        public override ColorStructFor4LevelLinearGradient ColorStructForCaptionDeActive
        {
            get { return ColorTableForWizard.COLORSTRUCTFORCAPTIONACTIVE; }
        }
    }
}
