/*
 * Shows a web page in a docked browser control; LoadData puts the address in the caption and
 * starts navigating to it.
 */
using System.Windows.Forms;

namespace WinValriVel.CompanyInfoForm
{
    /// <summary>
    /// 旺铺主页：在窗体中浏览旺铺的主页地址
    /// </summary>
    public partial class FormCompanyHomepage : BaseForm.BaseForm
    {
        public FormCompanyHomepage()
        {
            InitializeComponent();
        }

        public void LoadData(string url)
        {
            this.Text = "旺铺主页 - " + url;
            this.webBrowserHomepage.Navigate(url);
        }
    }
}
