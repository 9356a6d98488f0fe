/*
 * Supplies default title-bar gradient color sets for active and inactive windows through virtual
 * properties that subclasses override with their own colors.
 */
using System.Drawing;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 窗体标题栏的默认颜色，子类按各自的风格重写
    /// </summary>
    public class DefaultColorTable
    {
        /// <summary>
        /// Static and shared: every DefaultColorTable instance returns these same objects unless a
        /// subclass overrides the property.
        /// </summary>
        private static readonly ColorStructFor4LevelLinearGradient CAPTIONACTIVE = new ColorStructFor4LevelLinearGradient(Color.FromArgb(62, 110, 160), Color.FromArgb(150, 190, 230), Color.FromArgb(118, 166, 214), Color.FromArgb(88, 140, 196), Color.FromArgb(70, 124, 184), Color.FromArgb(86, 140, 198));
        private static readonly ColorStructFor4LevelLinearGradient CAPTIONDEACTIVE = new ColorStructFor4LevelLinearGradient(Color.FromArgb(120, 140, 160), Color.FromArgb(200, 212, 224), Color.FromArgb(186, 200, 214), Color.FromArgb(164, 180, 198), Color.FromArgb(150, 168, 188), Color.FromArgb(164, 180, 198));

        /// <summary>
        /// Virtual so a subclass can return its own colors instead of the shared static set.
        /// </summary>
        public virtual ColorStructFor4LevelLinearGradient ColorStructForCaptionActive
        {
            get { return CAPTIONACTIVE; }
        }

        public virtual ColorStructFor4LevelLinearGradient ColorStructForCaptionDeActive
        {
            get { return CAPTIONDEACTIVE; }
        }
    }
}
