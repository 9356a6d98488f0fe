/*
 * Shows the material library page in a browser that fills the form; nothing loads until URL is
 * set, and each set navigates to the new address.
 */
using System.Windows.Forms;

namespace WinValriVel.PromotionForm
{
    /// <summary>
    /// e推广素材库：平台的素材页面
    /// </summary>
    public class FormPromotionMaterial : Form
    {
        private WebBrowser webBrowserMaterial = new WebBrowser();

        public FormPromotionMaterial()
        {
            this.Text = "素材库";
            this.webBrowserMaterial.Dock = DockStyle.Fill;
            this.Controls.Add(this.webBrowserMaterial);
        }

        public string URL
        {
            set { this.webBrowserMaterial.Navigate(value); }
        }
    }
}
