/*
 * Navigation panel that turns a list selection into one of two content forms hosted in the main
 * window's content panel. For the e-promotion management item, the logged-in user's PromotionType
 * picks between two management forms. For the material library item, a browser-style form is
 * pointed at a URL built from the server node address and the current session cookie. Each form is
 * cached in its own field and reused until disposed. The selection handler and the mouse-click
 * handler run the same dispatch.
 */
using System;
using System.Windows.Forms;
using WinValriVel.Core.Helper;
using WinValriVel.Core;
using WinValriVel.Core.ServerRequest.Results;
using WinValriVel.PromotionForm;



namespace WinValriVel.Navigation
{
    /// <summary>
    /// e推广导航控件
    /// </summary>
    public partial class NavigationPromotion : UserControl
    {
        //主窗体
        FormMain hostFormMain;
        //定义e推广管理窗体
        FormPromotionManage formPromotionManage;
        //定义e推广管理窗体 商机免费
        FormPromotionManageForSJMP formPromotion;
        //定义素材库窗体
        FormPromotionMaterial formPromotionMaterial;
        //当前选中项索引
        int selectedIndex = -1;


        /// <summary>
        /// 无主窗体构造方法
        /// </summary>
        public NavigationPromotion()
        {
            // Leaves hostFormMain null, so any selection that has to create a form needs the
            // constructor that takes the main window.
            InitializeComponent();
        }
        /// <summary>
        /// 带主窗体构造方法
        /// </summary>
        /// <param name="frmMain"></param>
        public NavigationPromotion(FormMain frmMain)
        {
            InitializeComponent();
            hostFormMain = frmMain;
        }

        /// <summary>
        /// 设置e推广导航项为选中状态
        /// </summary>
        public void SetSelected()
        {
            // Remembers the current item, clears the selection, then restores it. The restore is
            // an index change, so SelectedIndexChanged reopens that same item; with nothing
            // selected, item 0 is chosen instead.
            selectedIndex = listBoxExPromotion.SelectedIndex;
            if (selectedIndex >= 0)
            {
                listBoxExPromotion.ClearSelected();//清除选中项
                listBoxExPromotion.SelectedIndex = selectedIndex;
            }
            else
            {
                listBoxExPromotion.SelectedIndex = 0;
            }
        }

        private void listBoxExPromotion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ClearSelected in SetSelected raises this event with index -1; that pass is skipped
            // here.
            if (listBoxExPromotion.SelectedIndex >= 0)
            {
                selectedIndex = listBoxExPromotion.SelectedIndex;
                string currentCtrl = this.listBoxExPromotion.SelectedItem.ToString();
                switch (currentCtrl.Trim())
                {

                    case "e推广管理":
                        // Only ewap and sjmp open a form; any other promotion type leaves the
                        // content panel unchanged.
                        switch (AppMain.Instance.LoginInfo.PromotionType)
                        {
                            case EWapType.ewap:
                                // Each cached form is recreated only when it is missing or
                                // disposed; otherwise the existing instance is reloaded with
                                // LoadData and brought to the front.
                                if (formPromotionManage == null || formPromotionManage.IsDisposed)
                                {
                                    formPromotionManage = new FormPromotionManage();
                                    FormHelper.SetFormStyle(formPromotionManage, hostFormMain.panelContent);
                                }
                                formPromotionManage.LoadData();
                                FormHelper.ShowForm(formPromotionManage);
                                break;
                            case EWapType.sjmp:
                                if (formPromotion == null || formPromotion.IsDisposed)
                                {
                                    formPromotion = new FormPromotionManageForSJMP();
                                    FormHelper.SetFormStyle(formPromotion, hostFormMain.panelContent);
                                }
                                formPromotion.LoadData();
                                FormHelper.ShowForm(formPromotion);
                                break;
                            default:
                                break;
                        }

                        break;
                    case "素材库":
                        // The material form gets no LoadData call; its content comes from the URL
                        // assigned just below, which is set again on every selection.
                        if (formPromotionMaterial == null || formPromotionMaterial.IsDisposed)
                        {
                            formPromotionMaterial = new FormPromotionMaterial();
                            FormHelper.SetFormStyle(formPromotionMaterial, hostFormMain.panelContent);
                        }
                        FormHelper.ShowForm(formPromotionMaterial);
                        // The session cookie text goes after a semicolon with its name lowercased,
                        // so a cookie string such as JSESSIONID=abc becomes ;jsessionid=abc at the
                        // end of the request path.
                        formPromotionMaterial.URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + "cewap/material!showMaterialPage.action;" + HttpHelper.CookieString.Replace("JSESSIONID", "jsessionid");
                        break;

                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// A click on the item that is already selected raises no SelectedIndexChanged, so this
        /// handler is what reopens and reloads the form in that case. A click that changes the
        /// selection runs both handlers, and the dispatch runs twice.
        /// </summary>
        private void listBoxExPromotion_MouseClick(object sender, MouseEventArgs e)
        {
            if (listBoxExPromotion.SelectedIndex >= 0)
            {
                selectedIndex = listBoxExPromotion.SelectedIndex;
                string currentCtrl = this.listBoxExPromotion.SelectedItem.ToString();
                switch (currentCtrl.Trim())
                {

                    case "e推广管理":
                        switch (AppMain.Instance.LoginInfo.PromotionType)
                        {
                            case EWapType.ewap:
                                if (formPromotionManage == null || formPromotionManage.IsDisposed)
                                {
                                    formPromotionManage = new FormPromotionManage();
                                    FormHelper.SetFormStyle(formPromotionManage, hostFormMain.panelContent);
                                }
                                formPromotionManage.LoadData();
                                FormHelper.ShowForm(formPromotionManage);
                                break;
                            case EWapType.sjmp:
                                if (formPromotion == null || formPromotion.IsDisposed)
                                {
                                    formPromotion = new FormPromotionManageForSJMP();
                                    FormHelper.SetFormStyle(formPromotion, hostFormMain.panelContent);
                                }
                                formPromotion.LoadData();
                                FormHelper.ShowForm(formPromotion);
                                break;
                            default:
                                break;
                        }

                        break;
                    case "素材库":
                        if (formPromotionMaterial == null || formPromotionMaterial.IsDisposed)
                        {
                            formPromotionMaterial = new FormPromotionMaterial();
                           FormHelper.SetFormStyle(formPromotionMaterial, hostFormMain.panelContent);
                        }
                        FormHelper.ShowForm(formPromotionMaterial);
                        formPromotionMaterial.URL = AppMain.Instance.LoginInfo.AuthResult.AppNodeUrl + "cewap/material!showMaterialPage.action;" + HttpHelper.CookieString.Replace("JSESSIONID", "jsessionid");
                        break;

                    default:
                        break;
                }

            }
        }
    }
}
