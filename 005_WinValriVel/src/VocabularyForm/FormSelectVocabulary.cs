/*
 * Shows saved phrases in a small tool window that the caller positions itself, since StartPosition
 * is Manual. LoadData binds the list to the phrases from VocabularyService and must run before
 * anything appears. Adding a phrase stores it and reloads the list. Double-clicking a phrase hides
 * the window and hands its text to AddVocabulary subscribers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WinValriVel.Core.Vocabulary;

namespace WinValriVel.VocabularyForm
{
    /// <summary>
    /// 快捷短语：双击一条短语用它写短信，也可以添加新的短语
    /// </summary>
    public class FormSelectVocabulary : Form
    {
        /// <summary>
        /// Receives the text of the chosen phrase.
        /// </summary>
        public delegate void AddVocabularyEventHandler(string contents);

        public event AddVocabularyEventHandler AddVocabulary;

        private ListBox listBoxVocabulary = new ListBox();
        private TextBox textBoxNew = new TextBox();
        private Button buttonAdd = new Button();

        public FormSelectVocabulary()
        {
            this.Text = "快捷短语";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.ClientSize = new System.Drawing.Size(300, 240);
            this.listBoxVocabulary.SetBounds(6, 6, 288, 196);
            this.listBoxVocabulary.DisplayMember = "Contents";
            this.listBoxVocabulary.DoubleClick += new EventHandler(listBoxVocabulary_DoubleClick);
            this.textBoxNew.SetBounds(6, 210, 222, 21);
            this.buttonAdd.SetBounds(234, 208, 60, 25);
            this.buttonAdd.Text = "添加";
            this.buttonAdd.Click += new EventHandler(buttonAdd_Click);
            this.Controls.AddRange(new Control[] { listBoxVocabulary, textBoxNew, buttonAdd });
        }

        public void LoadData()
        {
            // The double-click handler reads each item as a DataRowView with a Contents column,
            // which DisplayMember also shows. The method is called again after each add to refresh
            // the list.
            this.listBoxVocabulary.DataSource = VocabularyService.GetAllVocabulary();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string contents = this.textBoxNew.Text.Trim();
            // Input that is empty or only whitespace is ignored.
            if (string.IsNullOrEmpty(contents))
                return;
            // The new phrase is stored under the group "常用", and the list is then rebound so it
            // appears.
            VocabularyService.AddVocabulary("常用", contents);
            this.textBoxNew.Clear();
            LoadData();
        }

        private void listBoxVocabulary_DoubleClick(object sender, EventArgs e)
        {
            DataRowView row = this.listBoxVocabulary.SelectedItem as DataRowView;
            // A double-click on an empty area selects nothing, and then nothing happens.
            if (row == null)
                return;
            // Hidden rather than closed, so the same window can be shown again. It is hidden even
            // when no one is subscribed to the event.
            this.Hide();
            if (AddVocabulary != null)
                AddVocabulary(row["Contents"].ToString());
        }
    }
}
