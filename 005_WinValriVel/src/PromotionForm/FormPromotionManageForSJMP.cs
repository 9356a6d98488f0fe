/*
 * Hosts an embedded web browser under a gradient title bar and shows the promotion page for the
 * logged-in account. LoadData fetches company info through CompanyInfoService and keeps it in
 * m_CompanyInfo. It then navigates to the promotion URL from the login info and writes each
 * company field to the console. Navigation goes through two private helpers: one issues a plain
 * GET, and the other POSTs form-encoded content.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WinValriVel.Core;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.Core.Service;

#endregion

namespace WinValriVel.PromotionForm
{
    /// <summary>
    /// e推广
    /// </summary>
    public class FormPromotionManageForSJMP : Form
    {
        #region 控件

        /// <summary>
        /// Starts as an empty result, so the field is not null before LoadData replaces it.
        /// </summary>
        private QueryCompanyInfoResult m_CompanyInfo = new QueryCompanyInfoResult();
        private IContainer components;
        private ElraTra.Common.UI.FillPanel fillPanel1;
        private Label lblTitle;
        private WebBrowser webBrowser;

        #endregion

        private string wpAddress = string.Empty;
        private string wpAddress_icon = string.Empty;
        private string wpDesc = string.Empty;
        private string BaikuHomeUrl = string.Empty;
        private string entName = string.Empty;
        private string entShortName = string.Empty;
        private string latitude = string.Empty;
        private string longitude = string.Empty;

        public FormPromotionManageForSJMP()
        {
            
            InitializeComponent();
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            //捞取企业数据
            m_CompanyInfo = CompanyInfoService.QueryCompanyInfo();

            // WebBrowser.Navigate returns before the page loads, so the console output below runs
            // while the page is still loading.
            Navigate(AppMain.Instance.LoginInfo.PromotionUrl);

            Console.WriteLine("Address      = {0}", m_CompanyInfo.Address);
            Console.WriteLine("Address_icon = {0}", m_CompanyInfo.Address_icon);
            Console.WriteLine("BaikuHomeUrl = {0}", m_CompanyInfo.BaikuHomeUrl);
            Console.WriteLine("Bus_path     = {0}", m_CompanyInfo.Bus_path);
            Console.WriteLine("Car_path     = {0}", m_CompanyInfo.Car_path);
            Console.WriteLine("Contact      = {0}", m_CompanyInfo.Contact);
            Console.WriteLine("Contact_tel  = {0}", m_CompanyInfo.Contact_tel);
            Console.WriteLine("Desc         = {0}", m_CompanyInfo.Desc);
            Console.WriteLine("Fax          = {0}", m_CompanyInfo.Fax);
            Console.WriteLine("Home_URL     = {0}", m_CompanyInfo.Home_URL);
            Console.WriteLine("Latitude     = {0}", m_CompanyInfo.Latitude);
            Console.WriteLine("Logo         = {0}", m_CompanyInfo.Logo);
            Console.WriteLine("Longitude    = {0}", m_CompanyInfo.Longitude);
            Console.WriteLine("Name         = {0}", m_CompanyInfo.Name);
            Console.WriteLine("Post_code    = {0}", m_CompanyInfo.Post_code);
            Console.WriteLine("Short_name   = {0}", m_CompanyInfo.Short_name);
            Console.WriteLine("Tel          = {0}", m_CompanyInfo.Tel);
            Console.WriteLine("Tenant_id    = {0}", m_CompanyInfo.Tenant_id);
        }

        /// <summary>
        /// Sends content as the POST body encoded with Encoding.Default, the system ANSI code page
        /// on .NET Framework. The empty target frame name loads the response into this control.
        /// </summary>
        private void Navigate(string url, string content)
        {
            var urlContent = content;
            var postData = Encoding.Default.GetBytes(urlContent);
            // Passed as the extra-headers argument, so the server reads the body as key=value
            // pairs joined by "&".
            var postDataType = "Content-Type: application/x-www-form-urlencoded";
            webBrowser.Navigate(url, "", postData, postDataType);
        }

        private void Navigate(string url)
        {
            webBrowser.Navigate(url);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The title panel is docked to the top at 30 pixels high, and the browser is docked to
        /// fill the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            fillPanel1 = new ElraTra.Common.UI.FillPanel();
            lblTitle = new Label();
            webBrowser = new WebBrowser();
            fillPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // fillPanel1
            // 
            fillPanel1.Controls.Add(lblTitle);
            fillPanel1.Dock = DockStyle.Top;
            fillPanel1.LinearGradientEndColor = Color.FromArgb(230, 238, 248);
            fillPanel1.LinearGradientStartColor = Color.FromArgb(246, 249, 253);
            fillPanel1.Location = new Point(0, 0);
            fillPanel1.Name = "fillPanel1";
            fillPanel1.Size = new Size(612, 30);
            fillPanel1.TabIndex = 1;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Location = new Point(22, 9);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(35, 12);
            lblTitle.TabIndex = 1;
            lblTitle.Text = "e推广";
            // 
            // webBrowser
            // 
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Location = new Point(0, 30);
            webBrowser.MinimumSize = new Size(20, 20);
            webBrowser.Name = "webBrowser";
            webBrowser.Size = new Size(612, 338);
            webBrowser.TabIndex = 2;
            // 
            // FormPromotionManageForSJMP
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(612, 368);
            Controls.Add(webBrowser);
            Controls.Add(fillPanel1);
            Name = "FormPromotionManageForSJMP";
            Text = "FormPromotionManageForSJMP";
            fillPanel1.ResumeLayout(false);
            fillPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
