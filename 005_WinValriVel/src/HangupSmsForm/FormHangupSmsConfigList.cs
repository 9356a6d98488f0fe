/*
 * A test form whose hang-up list is kept as wide as the scrolling panel, and whose button appends
 * numbered sample entries to the hot list and reloads it.
 */
using System.Windows.Forms;
using WinValriVel.Core.Helper;
using WinValriVel.Core;
using System;
using System.Collections.Generic;
using WinValriVel.Controls;

namespace WinValriVel.HangupSmsForm
{
    public partial class FormHangupSmsConfigList : System.Windows.Forms.Form
    {
        public FormHangupSmsConfigList()
        {
            InitializeComponent();
            // Set once here because ClientSizeChanged only reports later changes, so the initial
            // width would otherwise stay at the designer's 280.
            hangupSmsListControl1.Width = panelMain.ClientSize.Width;
            panelMain.ClientSizeChanged += new EventHandler(panelMain_ClientSizeChanged);
        }

        private void panelMain_ClientSizeChanged(object sender, EventArgs e)
        {
            hangupSmsListControl1.Width = panelMain.ClientSize.Width;
        }

        List<HangupSmsControlData> dList = new List<HangupSmsControlData>();

        private bool toggled;
        private List<HotSmsControlData> hList = new List<HotSmsControlData>();
        /// <summary>
        /// Clicks alternate between appending two entries and five, each numbered from 0; hList is
        /// never cleared, so the control gets 2, then 7, then 9 entries, and so on.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!toggled)
            {
                for (int i = 0; i < 2; i++)
                {
                    HotSmsControlData d = new HotSmsControlData();
                    d.Content = i.ToString();
                    hList.Add(d);
                } hotSmsListControl1.LoadData(hList);
                toggled = true;
                return;
            }
            for (int i = 0; i < 5; i++)
            {
                HotSmsControlData d = new HotSmsControlData();
                d.Content = i.ToString();
                hList.Add(d);
            }
            hotSmsListControl1.LoadData(hList);
            toggled = false;
        }
    }
}
