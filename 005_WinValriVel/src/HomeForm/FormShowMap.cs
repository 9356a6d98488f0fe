/*
 * Shows a fixed-size tool window filled by a zoomed picture loaded from addressIcon, and closes it
 * on a click or when it loses focus.
 */
using System;
using System.Windows.Forms;

namespace WinValriVel.HomeForm
{
    /// <summary>
    /// 旺铺位置图：显示旺铺信息中的位置图片，点击或失去焦点时关闭
    /// </summary>
    public class FormShowMap : Form
    {
        private PictureBox pictureBoxMap = new PictureBox();

        public FormShowMap(string addressIcon)
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // With Manual, the caller must set Location before showing the window.
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.Text = "旺铺位置";
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.pictureBoxMap.Dock = DockStyle.Fill;
            this.pictureBoxMap.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxMap.ImageLocation = addressIcon;
            this.pictureBoxMap.Click += delegate { this.Close(); };
            this.Controls.Add(this.pictureBoxMap);
            // Closing on Deactivate makes any switch to another window dismiss it, like a popup.
            this.Deactivate += delegate { this.Close(); };
        }
    }
}
