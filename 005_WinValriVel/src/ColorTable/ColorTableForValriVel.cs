/*
 * Supplies a color table in which both caption properties return one shared static six-color
 * gradient structure, so the caption looks the same whether or not the window is active.
 */
using ElraTra.Common.UI;
using System.Drawing;

namespace WinValriVel.ColorTable
{
    public class ColorTableForValriVel : DefaultColorTable
    {   
        /// <summary>
        /// The second color has alpha 0xc8, which makes it the only partly transparent color of the
        /// six.
        /// </summary>
        public static ColorStructFor4LevelLinearGradient COLORSTRUCTFORCAPTIONACTIVE = 
		    new ColorStructFor4LevelLinearGradient
            (
                Color.FromArgb(0xff, 0xe4, 0xec, 0xf9),
                Color.FromArgb(0xc8, 0xff, 0xff, 0xff),
                Color.FromArgb(0xff, 0xe4, 0xec, 0xf9),
                Color.FromArgb(0xff, 0xd7, 0xe4, 0xf6),
                Color.FromArgb(0xff, 0xe4, 0xec, 0xf9),
                Color.FromArgb(0xff, 0x98, 0xc5, 0xdc)
            );

		public override ColorStructFor4LevelLinearGradient ColorStructForCaptionActive
		{
			get { return ColorTableForValriVel.COLORSTRUCTFORCAPTIONACTIVE; }
		}

		public override ColorStructFor4LevelLinearGradient ColorStructForCaptionDeActive
		{
			get { return ColorTableForValriVel.COLORSTRUCTFORCAPTIONACTIVE; }
		}
    }
}
