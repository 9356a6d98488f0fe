/*
 * Temporarily switches a Graphics object's SmoothingMode, to AntiAlias unless another mode is
 * given, and restores the saved mode on Dispose. Drawing wrapped in a using block therefore leaves
 * the Graphics as it found it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ElraTra.Common.UI
{
    /// <summary>
    /// 使用指定的Graphics的SmoothingMode模式类
    /// 示例：
    ///    using(new SmoothModeGraphics(graphics))
    ///    {}
    /// </summary>
    public class SmoothingModeGraphics : IDisposable
    {
        private SmoothingMode m_OrgMode;
        private Graphics m_Graphics;

        public SmoothingModeGraphics(Graphics graphics) : this(graphics, SmoothingMode.AntiAlias) { }
        public SmoothingModeGraphics(Graphics graphics, SmoothingMode newMode)
        {
            this.m_Graphics = graphics;
            // Read before the change; this is the mode Dispose puts back.
            this.m_OrgMode = graphics.SmoothingMode;
            graphics.SmoothingMode = newMode;
        }
        public void Dispose()
        {
            m_Graphics.SmoothingMode = this.m_OrgMode;
        }
    }
}
