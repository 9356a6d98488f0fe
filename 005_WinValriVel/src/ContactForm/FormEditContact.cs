/*
 * Shows a dialog that either creates a contact or edits an existing LinkMan, including the groups
 * it belongs to. LoadLinkmanInfo fills the group checklist and the fields, and records the current
 * membership in oldGroups. The constructor calls it once for the new-contact case, and callers may
 * call it again with a contact. On Save the handler checks the name and phones, copies every field
 * into a LinkMan and stores it through LinkManAccessManager. It then writes group membership from
 * the checklist, refreshes contact data, raises LinkManChange and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.BaseForm;
using WinValriVel.Core.Contact;

namespace WinValriVel.ContactForm
{
    /// <summary>
    /// 新建或修改联系人：姓名、性别、生日、六个号码、单位、地址等资料和所属分组
    /// </summary>
    public partial class FormEditContact : BaseEditForm
    {
        public delegate void LinkManChangeHandler(object sender, LinkMan linkMan);

        /// <summary>
        /// 联系人保存后触发
        /// </summary>
        public event LinkManChangeHandler LinkManChange;

        /// <summary>
        /// The contact being edited; null or an empty Id means the dialog saves a new contact.
        /// </summary>
        private LinkMan linkMan;
        /// <summary>
        /// Groups the contact belonged to when loaded, passed to the group update together with the
        /// groups checked at save time.
        /// </summary>
        private List<LinkManGroup> oldGroups = new List<LinkManGroup>();
        /// <summary>
        /// Kept in the same order as the checklist items, so a checked index maps directly to a
        /// group here.
        /// </summary>
        private List<LinkManGroup> allGroups = new List<LinkManGroup>();

        public FormEditContact()
        {
            InitializeComponent();
            // Defaults are the first gender item and an unchecked birthday picker, which saves as
            // no birthday.
            this.comboBoxGender.SelectedIndex = 0;
            this.dateTimePickerBirthday.Checked = false;
            // 首页的新建联系人不调用LoadLinkmanInfo：先按新建载入分组
            LoadLinkmanInfo(null, string.Empty);
        }

        /// <summary>
        /// Index 0 is the box for Phone0 through index 5 for Phone5; loading and saving both rely
        /// on this order.
        /// </summary>
        private TextBox[] PhoneBoxes()
        {
            return new TextBox[] { textBoxPhone0, textBoxPhone1, textBoxPhone2, textBoxPhone3, textBoxPhone4, textBoxPhone5 };
        }

        /// <summary>
        /// 载入联系人：linkMan为null时新建，新建的联系人放入groupId分组（可为空）
        /// </summary>
        public void LoadLinkmanInfo(LinkMan linkMan, string groupId)
        {
            this.linkMan = linkMan;
            this.labelInfo.Text = string.Empty;
            this.allGroups = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers();
            // An unsaved contact has no stored membership, so nothing is looked up for it.
            this.oldGroups = linkMan == null || string.IsNullOrEmpty(linkMan.Id) ? new List<LinkManGroup>() : LinkManAccessManager.GetLableInfoByLinkManID(linkMan.Id);
            this.checkedListBoxGroups.Items.Clear();
            foreach (LinkManGroup group in allGroups)
            {
                // A group starts checked if the contact is already in it; for a new contact the
                // group whose id equals groupId is checked instead, and for an existing contact
                // groupId is ignored.
                bool member = oldGroups.Exists(g => g.GroupId == group.GroupId) || (linkMan == null && group.GroupId == groupId);
                this.checkedListBoxGroups.Items.Add(group.GroupName, member);
            }
            this.Text = linkMan == null || string.IsNullOrEmpty(linkMan.Id) ? "新建联系人" : "修改联系人";
            // For a new contact the input fields are left as they are.
            if (linkMan == null)
                return;
            textBoxName.Text = linkMan.Name;
            // Gender values are used directly as combo indexes, here and in the reverse cast on
            // save, so the enum order must match the item order.
            comboBoxGender.SelectedIndex = (int)linkMan.Gender;
            // DateTime.MinValue stands for no birthday and shows as an unchecked picker.
            dateTimePickerBirthday.Checked = linkMan.Birthday != DateTime.MinValue;
            if (linkMan.Birthday != DateTime.MinValue)
                dateTimePickerBirthday.Value = linkMan.Birthday;
            string[] phones = { linkMan.Phone0, linkMan.Phone1, linkMan.Phone2, linkMan.Phone3, linkMan.Phone4, linkMan.Phone5 };
            TextBox[] boxes = PhoneBoxes();
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = phones[i];
            textBoxCompany.Text = linkMan.Company;
            textBoxDepartment.Text = linkMan.Department;
            textBoxJobTitle.Text = linkMan.JobTitle;
            textBoxEmail.Text = linkMan.Email;
            textBoxQq.Text = linkMan.Qq;
            textBoxMsn.Text = linkMan.Msn;
            textBoxIdNumber.Text = linkMan.IdNumber;
            textBoxMemberId.Text = linkMan.MemberId;
            textBoxFax.Text = linkMan.Fax;
            textBoxHomeAddress.Text = linkMan.HomeAddress;
            textBoxCompanyAddress.Text = linkMan.CompanyAddress;
            textBoxNote.Text = linkMan.Note;
        }

        private void buttonWithGlassStyleSave_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                this.labelInfo.Text = "请输入联系人姓名";
                textBoxName.Focus();
                return;
            }
            TextBox[] boxes = PhoneBoxes();
            // Each box is trimmed, so six boxes holding only spaces still count as empty and block
            // the save.
            if (Array.TrueForAll(boxes, b => string.IsNullOrEmpty(b.Text.Trim())))
            {
                this.labelInfo.Text = "请至少输入一个电话号码";
                textBoxPhone0.Focus();
                return;
            }

            bool isNew = linkMan == null || string.IsNullOrEmpty(linkMan.Id);
            // An existing contact is updated in place, so the caller's object carries the edited
            // values even if storing fails.
            LinkMan target = isNew ? new LinkMan() : linkMan;
            target.Name = name;
            target.Gender = (Gender)comboBoxGender.SelectedIndex;
            // .Date drops the time part; an unchecked picker stores DateTime.MinValue, matching
            // the load rule.
            target.Birthday = dateTimePickerBirthday.Checked ? dateTimePickerBirthday.Value.Date : DateTime.MinValue;
            target.Phone0 = boxes[0].Text.Trim();
            target.Phone1 = boxes[1].Text.Trim();
            target.Phone2 = boxes[2].Text.Trim();
            target.Phone3 = boxes[3].Text.Trim();
            target.Phone4 = boxes[4].Text.Trim();
            target.Phone5 = boxes[5].Text.Trim();
            target.Company = textBoxCompany.Text.Trim();
            target.Department = textBoxDepartment.Text.Trim();
            target.JobTitle = textBoxJobTitle.Text.Trim();
            target.Email = textBoxEmail.Text.Trim();
            target.Qq = textBoxQq.Text.Trim();
            target.Msn = textBoxMsn.Text.Trim();
            target.IdNumber = textBoxIdNumber.Text.Trim();
            target.MemberId = textBoxMemberId.Text.Trim();
            target.Fax = textBoxFax.Text.Trim();
            target.HomeAddress = textBoxHomeAddress.Text.Trim();
            target.CompanyAddress = textBoxCompanyAddress.Text.Trim();
            target.Note = textBoxNote.Text.Trim();

            // A null or empty id from either call counts as failure: the message is shown, the
            // dialog stays open and group membership is not touched.
            string id = isNew ? LinkManAccessManager.AddLinkMan(target, null) : LinkManAccessManager.UpdateLinkMan(target);
            if (string.IsNullOrEmpty(id))
            {
                this.labelInfo.Text = "保存失败";
                return;
            }
            List<LinkManGroup> newGroups = new List<LinkManGroup>();
            // CheckedIndices are positions in allGroups because both lists were built in the same
            // loop.
            foreach (int index in checkedListBoxGroups.CheckedIndices)
                newGroups.Add(allGroups[index]);
            // Membership is written only after the contact itself was stored, and uses the groups
            // as loaded together with the groups now checked.
            LinkManAccessManager.UpdateLinkmanGroupInfo(target.Id, oldGroups, newGroups);

            // Listeners get the event only after the data refresh, and the dialog then closes with
            // OK.
            LinkManAccessManager.RefreshLinkmanData(target);
            if (LinkManChange != null)
                LinkManChange(this, target);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public override void SaveClicked()
        {
        }
    }
}
