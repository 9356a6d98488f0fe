/*
 * Skin color table for the import and export windows. It derives from DefaultColorTable and
 * overrides only the caption gradients, using one static gradient built from six RGB colors. Every
 * color it does not override comes from the base table.
 */
using System.Drawing;
using ElraTra.Common.UI;

namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// 用于界面风格皮肤设置.
    /// </summary>
    public class ColorTableForImportAndExport : DefaultColorTable
    {
        /// <summary>
        /// 用于设定导入窗体的标题.
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLORSTRUCTFORCAPTIONACTIVE =
                                     new ColorStructFor4LevelLinearGradient(
                                        Color.FromArgb( ( (int)( (byte)( 0 ) ) ), ( (int)( (byte)( 92 ) ) ), ( (int)( (byte)( 139 ) ) ) ),
                                        Color.FromArgb( ( (int)( (byte)( 199 ) ) ), ( (int)( (byte)( 225 ) ) ), ( (int)( (byte)( 251 ) ) ) ),
                                        Color.FromArgb( ( (int)( (byte)( 173 ) ) ), ( (int)( (byte)( 212 ) ) ), ( (int)( (byte)( 243 ) ) ) ),
                                        Color.FromArgb( ( (int)( (byte)( 111 ) ) ), ( (int)( (byte)( 182 ) ) ), ( (int)( (byte)( 226 ) ) ) ),
                                        Color.FromArgb( ( (int)( (byte)( 173 ) ) ), ( (int)( (byte)( 212 ) ) ), ( (int)( (byte)( 243 ) ) ) ),
                                        Color.FromArgb( ( (int)( (byte)( 111 ) ) ), ( (int)( (byte)( 182 ) ) ), ( (int)( (byte)( 226 ) ) ) )
                                    );

        /// <summary>
        /// The active caption returns the shared static gradient defined above.
        /// </summary>
        public override ColorStructFor4LevelLinearGradient ColorStructForCaptionActive
        {
            get { return COLORSTRUCTFORCAPTIONACTIVE; }
        }
        /// <summary>
        /// The inactive caption returns the same gradient as the active one, so the title bar looks
        /// the same whether or not the window has focus.
        /// </summary>
        public override ColorStructFor4LevelLinearGradient ColorStructForCaptionDeActive
        {
            get { return COLORSTRUCTFORCAPTIONACTIVE; }
        }
    }
}
