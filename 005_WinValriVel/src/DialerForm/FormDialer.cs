/*
 * Implements a phone dialer window in which a keypad and a digits-only text box build a number.
 * Every change to the box runs a substring search over the contact list, which is loaded when the
 * form loads. The search result is stored in dialerInfo and shown in the info strip above the box.
 * Callers can preset a number or a contact; a contact with several dialable numbers first gets a
 * pick list that covers the keypad. The call button uses the stored match to attach a contact name
 * and id to the dial request, and the SMS button opens the send form for mobile numbers only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WinValriVel.Core.Contact;
using ElraTra.Common.UI;
using WinValriVel.BaseForm;
using WinValriVel.Core;
using WinValriVel.Core.Sms;
using ElraTra.Common.PINYIN;
using AreaCode;
using WinValriVel.Core.Config;

namespace WinValriVel.DialerForm
{//拨号盘窗体
    public partial class FormDialer : BaseForm.BaseForm
    {
        #region  类内成员
        /// <summary>
        /// 存放旧记录模式的联系人信息
        /// </summary>
        private List<LinkMan> linkManInfoList = null;

        /// <summary>
        /// 拨号盘查询结果
        /// </summary>
        private DialerInfo dialerInfo = null;

        /// <summary>
        /// Holds whichever contact name was last shown, written by LoadLinkmanInfo(name, phone) and
        /// ShowInfo.
        /// </summary>
        private string linkmanName = String.Empty;
        #endregion

        public FormDialer()
        {
            InitializeComponent();

            // The call button stays enabled when outbound calling is off but the remind flag is
            // set, so that a click can show the remind message. It is disabled only when both
            // flags are false.
            if (AppMain.Instance.LoginInfo.OutBoundEnabled)
            {
                picBtnMakeCall.Enabled = true;
            }
            else
            {
                if (AppMain.Instance.LoginInfo.IsShowOutBoundRemindMsg)
                {
                    picBtnMakeCall.Enabled = true;
                }
                else
                {
                    picBtnMakeCall.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Text is set first because the assignment fires textBox1_TextChanged, whose ShowInfo
        /// rewrites both labels. The lines after it then put back the caller's name and phone.
        /// </summary>
        public void LoadLinkmanInfo(string name, string phone)
        {           
            textBox1.Text = phone; 
            labelName.Text = name; 
            linkmanName =name;
            labelNumber.Text = phone;
        }
        public void LoadPhoneInfo(string phoneNumber)
        {
            // A null or empty number leaves the box and the labels as they are.
            if(string.IsNullOrEmpty(phoneNumber))
            {
                return;
            }
            textBox1.Text = phoneNumber;
        }
        /// <summary>
        /// Loads the contact by id and counts its non-empty enabled numbers. With two or more, the
        /// numbers fill the pick list and panel2 is raised over the keypad panel, since both fill
        /// the same area. With one, that number goes into the box. With none, the box keeps its
        /// text. An empty id uses a blank LinkMan, so only its name, if any, reaches labelName.
        /// </summary>
        public void LoadLinkmanInfo(string linkmanID)
        {
            listBoxExForSelectPhone.Items.Clear();

            List<string> phoneList = new List<string>();
            int flag = 0;
            DialerInfo newDialerInfo = new DialerInfo();
            if (!string.IsNullOrEmpty(linkmanID))
            {
                newDialerInfo.Linkman = LinkManAccessManager.GetLinkManInfoByID(linkmanID);
            }
            else
            {
                newDialerInfo.Linkman = new LinkMan();
            }

            foreach (string phone in newDialerInfo.Linkman.GetEnablePhone())
            {
                if (!string.IsNullOrEmpty(phone))
                {
                    phoneList.Add(phone);
                    flag++;
                }
            }

            if (flag > 1)//存在多个可打的号码
            {
                foreach (string phone in phoneList)
                {
                    ListBoxExItem item = new ListBoxExItem();
                    item.Text = phone;
                    item.Tag = phone;
                    listBoxExForSelectPhone.Items.Add(item);
                } 
                panel2.BringToFront();
            }
            else if(flag == 1)//有且只有一个可打的号码
            {
                foreach (string phone in phoneList)
                {
                    textBox1.Text = phone;
                }     
            }
            // These labels are set after textBox1 may have changed, so they override the labels
            // that ShowInfo wrote from the search.
            labelName.Text=newDialerInfo.Linkman.Name;
            labelNumber.Text = textBox1.Text;
           
        }

        private void listBoxExForSelectPhone_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBoxExItem item = listBoxExForSelectPhone.SelectedItem as ListBoxExItem;

            // A null item, for example after the list is cleared, leaves the keypad hidden. A real
            // pick fills the box and brings the keypad panel back to the front.
            if ( item!= null)
            {
                textBox1.Text = item.Text;
                fillPanelDialer.BringToFront();
            }
        }

        #region 获取查询的信息
        /// <summary>
        /// 限制键盘输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only characters that Char.IsNumber accepts and backspace (code 8) get through;
                // any other key is marked handled and dropped.
                e.Handled = ((Char.IsNumber(e.KeyChar) == false) && (e.KeyChar != 8));
                if (!e.Handled)
                {
                    TextBox tb = sender as TextBox;
                    // Keeps the text as it was before the accepted key is applied.
                    tb.Tag = tb.Text;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 当号码发生变化后，从联系人列表中查找匹配的信息并显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the previous match first, so an empty box or a failed search leaves
                // dialerInfo null and ShowInfo blanks both labels.
                dialerInfo = null;
                string number = textBox1.Text.Trim();
                if (string.IsNullOrEmpty(number))
                {
                    ShowInfo();
                    return;
                }
                else
                {
                    dialerInfo = searchInfoFromList(linkManInfoList, number);
                    ShowInfo();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 从联系人信息列表中获得拨号盘模式关键字查询
        /// </summary>
        /// <param name="linkmanList"></param>
        /// <returns></returns>
        private DialerInfo searchInfoFromList(List<LinkMan> linkmanList, string phone)
        {
            // Returns the first contact, in list order, with an enabled number that contains the
            // typed digits anywhere. For example, typing 123 matches 5551234 because IndexOf
            // returns 3. Returns null when no number matches or the list is null.
            DialerInfo info = new DialerInfo();
            if (linkmanList != null)
            {
                foreach (LinkMan man in linkmanList)
                {
                    foreach (string singlePhone in man.GetEnablePhone())
                    {
                        // The match is a substring match, so a number with the typed digits in its
                        // middle also matches.
                        if (singlePhone.IndexOf(phone) >= 0)
                        {
                            info.PhoneNumber = singlePhone;
                            info.Linkman = man;
                            return info;
                        }
                    }
                }
            }
            return null;
        }
        #endregion
        
        #region 删除号码
        /// <summary>
        /// Deletes at the caret or over the selection through deleteText.
        /// </summary>
        private void picBtnDelete_Click(object sender, EventArgs e)
        {
            deleteText(); 
        }
        #endregion
        
        #region 选取联系人信息

   
        /// <summary>
        /// A click anywhere on the info strip, its labels or its picture copies the matched number
        /// into the box.
        /// </summary>
        private void panelInfo_MouseClick(object sender, MouseEventArgs e)
        {
            SelectNumber();
        }
        private void labelNumber_Click(object sender, EventArgs e)
        {
            SelectNumber();
        }

        private void labelName_Click(object sender, EventArgs e)
        {
            SelectNumber();
        }

        private void pictureBoxMan_Click(object sender, EventArgs e)
        {
            SelectNumber();
        }
        
        #endregion

        #region 按键

        /// <summary>
        /// Each keypad button inserts its digit at the caret through AppendText. The button names
        /// do not follow the digits, for example buttonWithPictureStyle9 enters 0.
        /// </summary>
        private void picBtn1_Click(object sender, EventArgs e)
        {
            AppendText("1");
        }

        private void buttonWithPictureStyle1_Click(object sender, EventArgs e)
        {
            AppendText("2");
        }

        private void buttonWithPictureStyle2_Click(object sender, EventArgs e)
        {
            AppendText("3");
        }

        private void buttonWithPictureStyle3_Click(object sender, EventArgs e)
        {
            AppendText("4");
        }

        private void buttonWithPictureStyle4_Click(object sender, EventArgs e)
        {
            AppendText("5");
        }

        private void buttonWithPictureStyle5_Click(object sender, EventArgs e)
        {
            AppendText("6");
        }

        private void buttonWithPictureStyle6_Click(object sender, EventArgs e)
        {
            AppendText("7");
        }

        private void buttonWithPictureStyle7_Click(object sender, EventArgs e)
        {
            AppendText("8");
        }

        private void buttonWithPictureStyle8_Click(object sender, EventArgs e)
        {
            AppendText("9");
        }

        private void buttonWithPictureStyle9_Click(object sender, EventArgs e)
        {
            AppendText("0");
        }

        #endregion

        #region 短信 和 外呼按钮

        private void picBtnSendSms_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox1.Text.Trim()))
            {
                MessageBox.Show("您还没有输入号码", "提示");
                return;
            }
            string phone = textBox1.Text.Trim();
            // phone is passed by ref, so the value placed in Phone0 below is whatever
            // isMobileNumber leaves in it.
            if(!AreaCodeUtil.isMobileNumber(ref phone))
            {
                MessageBox.Show("固定电话不能发送短信", "提示");
                return;
            }
            // The SMS form receives one ad hoc LinkMan built from the shown name and the checked
            // phone, not the stored contact record.
            List<LinkMan> smsTargets = new List<LinkMan>();
            LinkMan Linkman = new LinkMan();
            if (!string.IsNullOrEmpty(labelName.Text))
            {
                Linkman.Name = labelName.Text;
            }
            else
            {
                Linkman.Name = string.Empty;
            }
            Linkman.Phone0 = phone;
            smsTargets.Add(Linkman);
            if (smsTargets != null)
            {
                WinValriVel.Core.Sms.SmsSendController.Instance.ShowSmsSendForm(smsTargets, String.Empty, SmsType.Normal);
            }
        }
       
        /// <summary>
        /// 外呼事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBtnMakeCall_Click(object sender, EventArgs e)
        {
            // Offline status blocks the call before the outbound flags are checked.
            if (AppMain.Instance.OnlineStatus == OnlineStatus.Offline)
            {
                MessageBox.Show("当前是脱机状态，不能外呼", "提示");
                return;
            }
            // When outbound is off and the remind flag is set, a message is shown, with a default
            // text when the configured one is empty. When outbound is off and the flag is false,
            // no check stops the call here, and only the disabled button prevents the click.
            if (AppMain.Instance.LoginInfo.OutBoundEnabled == false)
            {
                if (AppMain.Instance.LoginInfo.IsShowOutBoundRemindMsg)
                {
                    string msg = AppMain.Instance.LoginInfo.OutBoundEnabledMsg;
                    if (string.IsNullOrEmpty(msg))
                    {
                        msg = "外呼功能尚未开启！";
                    }
                    MessageBox.Show(msg, "提示");
                    return;
                }
            }
            OnMakeCall();
        }
        #endregion

        #region private method

        /// <summary>
        /// 选择当前联系人的号码
        /// </summary>
        private void SelectNumber()
        {
            try
            {
                // An empty number label means there is nothing to copy. The number copied comes
                // from dialerInfo, not from the label, and an exception is swallowed.
                if (string.IsNullOrEmpty(labelNumber.Text))
                {
                    return;
                }
                textBox1.Text = dialerInfo.PhoneNumber;

                textBox1.Focus();           
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 删除号码
        /// </summary>
        private void deleteText()
        {
            try
            {

                // Mirrors AppendText but removes text. With a selection (start 1, length 2 in
                // 12345) the result is 145 and the caret is at 1. With no selection and the caret
                // at 3 in 12345, the character before the caret goes, giving 1245 with the caret
                // at 2. With the caret at 0, nothing is removed.
                string text = textBox1.Text;
                if (string.IsNullOrEmpty(text))//空字符串
                {
                    textBox1.SelectionStart = 0;
                    textBox1.Focus();
                    return;
                }
                else
                {
                    int selectStart = textBox1.SelectionStart;
                    int select = textBox1.SelectionLength;
                    if (select > 0)
                    {
                        string returnStr = text.Substring(0, selectStart);
                        string returnStr5 = text.Substring(selectStart + select);
                        textBox1.Text = returnStr + returnStr5;
                        // The caret is placed after Text is assigned, and that assignment has
                        // already run the contact search.
                        textBox1.SelectionStart = selectStart > 0 ? selectStart : 0;
                        textBox1.Focus();
                        return;
                    }
                    else
                    {
                        if (selectStart == 0)
                        {
                            textBox1.SelectionStart = selectStart;
                            textBox1.Focus();
                            return;

                        }
                        if (selectStart > 0)
                        {
                            string returnStr = text.Substring(0, selectStart - 1);
                            string returnStr5 = text.Substring(selectStart);
                            text = returnStr + returnStr5;
                            textBox1.Text = text;
                            textBox1.SelectionStart = selectStart > 1 ? selectStart - 1 : 0;
                            textBox1.Focus();
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void OnSendSms()
        {
        }

        private void OnMakeCall()
        {
            // Sends nothing for an empty number.
            string phoneNumebr = textBox1.Text.Trim();
            if (string.IsNullOrEmpty(phoneNumebr))
            {
                return;
            }

            //如果是上海，出现提示信息
            if (AppMain.Instance.LoginInfo.IsShanghai && !UserConfig.Instance.GetBoolean("ShowDialeRemind"))
            {
                FormDialeRemind f = new FormDialeRemind();
                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }

            //从拨号盘的模式出发
            if (dialerInfo != null)
            {
                dialerInfo.Linkman = LinkManAccessManager.GetLinkManInfoByPhone(phoneNumebr);
            }
            else
            {
                AppMain.Instance.PhoneService.StartDial(string.Empty, textBox1.Text.Trim(), string.Empty);
                return;
            }
            if (dialerInfo.Linkman != null)
            {
                dialerInfo.PhoneNumber = textBox1.Text.Trim();
                AppMain.Instance.PhoneService.StartDial(dialerInfo.Linkman.Name, dialerInfo.PhoneNumber, dialerInfo.Linkman.Id);
            }
            else
            {
                AppMain.Instance.PhoneService.StartDial(string.Empty, textBox1.Text.Trim(), string.Empty);
            }
        }

        /// <summary>
        /// 把信息显示出来
        /// </summary>
        private void ShowInfo()
        {
            // When a match has no contact, only the number label changes and the name label keeps
            // its old text.
            if (dialerInfo != null)
            {
                labelNumber.Text = dialerInfo.PhoneNumber;
                if (dialerInfo.Linkman != null)
                {
                    labelName.Text = dialerInfo.Linkman.Name;
                    linkmanName = dialerInfo.Linkman.Name;
                }
            }
            else
            {
                labelNumber.Text = string.Empty;
                labelName.Text = string.Empty;
            }
        }

        private void AppendText(string textIn)
        {
            try
            {
                // Inserts textIn at the caret, or replaces the selection with it, then leaves the
                // caret just after the inserted digit and focuses the box. For example, 1245 with
                // the caret at 2 and input 3 gives 12345 with the caret at 3. Each Text assignment
                // triggers the contact search, and any exception is swallowed.
                string text = textBox1.Text;
                //如果是空字符串
                if (string.IsNullOrEmpty(text))
                {
                    textBox1.Text = textIn;
                    textBox1.SelectionStart = textIn.Length;
                    textBox1.Focus();
                    return;
                }
                else
                {
                    int selectStart = textBox1.SelectionStart;
                    int select = textBox1.SelectionLength;
                    if (select > 0)
                    {
                        string returnStr = text.Substring(0, selectStart);
                        string returnStr5 = text.Substring(selectStart + select);
                        text = returnStr + textIn + returnStr5;
                        textBox1.Text = text;
                        // selectStart + 1 assumes a one-character input, which is what every
                        // keypad handler passes.
                        textBox1.SelectionStart = selectStart + 1;
                        textBox1.Focus();
                        return;
                    }
                    else
                    {
                        // When the caret is at 0 the digit is prepended. selectStart is still 0
                        // afterwards, so the next branch does not run as well.
                        if (selectStart == 0)
                        {
                            text = textIn + text;
                            textBox1.Text = text;
                            textBox1.SelectionStart = selectStart + 1;
                            textBox1.Focus();
                        }
                        if (selectStart > 0)
                        {
                            string returnStr = text.Substring(0, selectStart);
                            string returnStr5 = text.Substring(selectStart);
                            text = returnStr + textIn + returnStr5;
                            textBox1.Text = text;
                            textBox1.SelectionStart = selectStart + 1;
                            textBox1.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void FormDialer_Load(object sender, EventArgs e)
        {
            // Loads every contact once per form load. The substring search on each keystroke runs
            // over this list and does not query the store again.
            linkManInfoList = LinkManAccessManager.GetAllLinkman();
        }
    }
}
