/*
 * Tests the contact store through LinkManAccessManager: adding, finding, editing and deleting
 * contacts, managing groups and their members, and the recent-birthday filter read from
 * UserConfig. One test also drives FormEditContact and FormContactList through named controls and
 * PerformClick, then checks the database and the grid row count. Rows stay in the shared database
 * unless a test deletes them, so each test uses its own names, numbers and group names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinValriVel.ContactForm;
using WinValriVel.Core.Config;
using WinValriVel.Core.Contact;
using Xunit;

namespace WinValriVel.Tests
{
    /// <summary>
    /// Shares the LocalDatabase collection with the call tests, so the two never run at the same
    /// time.
    /// </summary>
    [Collection("LocalDatabase")]
    public class ContactTests
    {
        /// <summary>
        /// Only Name and Phone0 are set; every other field keeps its default.
        /// </summary>
        private static LinkMan NewContact(string name, string phone)
        {
            LinkMan linkMan = new LinkMan();
            linkMan.Name = name;
            linkMan.Phone0 = phone;
            return linkMan;
        }

        [Fact]
        public void AddFindEditAndDeleteContact()
        {
            LinkMan linkMan = NewContact("张伟", "13817001001");
            linkMan.Phone2 = "02165001001";
            linkMan.Gender = Gender.Male;
            string id = LinkManAccessManager.AddLinkMan(linkMan, null);
            Assert.False(string.IsNullOrEmpty(id));

            LinkMan byId = LinkManAccessManager.GetLinkManInfoByID(id);
            Assert.Equal("张伟", byId.Name);
            Assert.Equal("13817001001", byId.Phone0);
            Assert.Equal("02165001001", byId.Phone2);
            // The test never sets Pym, so the add must derive it from the name.
            Assert.Equal("ZW", byId.Pym);
            // A lookup by Phone2 also finds the contact, so phone search is not limited to Phone0.
            Assert.Equal(id, LinkManAccessManager.GetLinkManInfoByPhone("02165001001").Id);
            Assert.Contains(LinkManAccessManager.GetAllLinkman(), l => l.Id == id);
            Assert.Contains(LinkManAccessManager.GetNoGroupLinkMan(), l => l.Id == id);

            byId.Name = "张伟强";
            byId.Phone0 = "13817001002";
            byId.Phone2 = "";
            LinkManAccessManager.UpdateLinkMan(byId);
            LinkMan edited = LinkManAccessManager.GetLinkManInfoByID(id);
            Assert.Equal("张伟强", edited.Name);
            Assert.Equal("13817001002", edited.Phone0);
            Assert.True(string.IsNullOrEmpty(edited.Phone2));
            // Clearing Phone2 to an empty string removes the old number from phone lookup; the
            // stored value may come back null or empty.
            Assert.Null(LinkManAccessManager.GetLinkManInfoByPhone("02165001001"));

            LinkManAccessManager.DeleteLinkMan(id);
            Assert.DoesNotContain(LinkManAccessManager.GetAllLinkman(), l => l.Id == id);
            // After the delete, neither the id list nor a phone lookup finds the contact.
            Assert.Null(LinkManAccessManager.GetLinkManInfoByPhone("13817001002"));
        }

        [Fact]
        public void GroupsAddRenameMembersAndDelete()
        {
            Assert.True(LinkManAccessManager.AddLinkManGroup("客户组"));
            // A second group with the same name is refused with false.
            Assert.False(LinkManAccessManager.AddLinkManGroup("客户组"));
            LinkManGroup group = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers().Single(g => g.GroupName == "客户组");

            string id = LinkManAccessManager.AddLinkMan(NewContact("李娜", "13910002001"), null);
            // The third list adds memberships and the second removes them, as the reverse call
            // further down shows.
            LinkManAccessManager.UpdateLinkmanGroupInfo(id, new List<LinkManGroup>(), new List<LinkManGroup> { group });
            Assert.Contains(LinkManAccessManager.GetLinkmanByLabelID(group.GroupId), l => l.Id == id);
            Assert.DoesNotContain(LinkManAccessManager.GetNoGroupLinkMan(), l => l.Id == id);

            Assert.True(LinkManAccessManager.AlterLinkManGroup(group.GroupId, "大客户"));
            Assert.Contains(LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers(), g => g.GroupName == "大客户");

            // Only memberships are cleared: the contact survives and shows up again among contacts
            // without a group.
            Assert.True(LinkManAccessManager.DeleteLinkmanFromGroup(group.GroupId));
            Assert.Empty(LinkManAccessManager.GetLinkmanByLabelID(group.GroupId));
            Assert.Contains(LinkManAccessManager.GetNoGroupLinkMan(), l => l.Id == id);
            // The contact is put back so the group-wide delete below has a member to remove.
            LinkManAccessManager.UpdateLinkmanGroupInfo(id, new List<LinkManGroup>(), new List<LinkManGroup> { group });
            Assert.Contains(LinkManAccessManager.GetLinkmanByLabelID(group.GroupId), l => l.Id == id);

            // 曾在组内、已移出的联系人不随“删除组内联系人”一起删除
            string formerId = LinkManAccessManager.AddLinkMan(NewContact("周敏", "13910002002"), null);
            LinkManAccessManager.UpdateLinkmanGroupInfo(formerId, new List<LinkManGroup>(), new List<LinkManGroup> { group });
            LinkManAccessManager.UpdateLinkmanGroupInfo(formerId, new List<LinkManGroup> { group }, new List<LinkManGroup>());
            // Unlike the membership clear above, this deletes the contacts themselves, so the
            // current member can no longer be found by id.
            Assert.True(LinkManAccessManager.DeleteLinkmanByGroupId(group.GroupId));
            Assert.Null(LinkManAccessManager.GetLinkManInfoByID(id));
            Assert.NotNull(LinkManAccessManager.GetLinkManInfoByID(formerId));

            // The group is removed last, after its members have been deleted.
            Assert.True(LinkManAccessManager.DeletedLinkManGroup(group.GroupId));
            Assert.DoesNotContain(LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers(), g => g.GroupId == group.GroupId);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Find with true searches nested containers too; a missing name makes the [0] index
            // throw and fails the test.
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void EditFormRefusesEmptyNameAndNoPhoneThenListFollowsSaveAndMove()
        {
            Assert.True(LinkManAccessManager.AddLinkManGroup("供应商"));
            LinkManGroup group = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers().Single(g => g.GroupName == "供应商");
            using (FormContactList list = new FormContactList())
            using (FormEditContact edit = new FormEditContact())
            {
                list.Show();
                list.LoadDefaultGroupLinkman(LinkmanQueryType.RecentBirth);
                DataGridView grid = Find<DataGridView>(list, "dataGridViewContact");
                // The row count is taken now so the saved contact's new row can be counted
                // afterwards.
                int before = grid.Rows.Count;

                // 首页的新建联系人不调用LoadLinkmanInfo：分组已列出
                Assert.Contains("供应商", Find<CheckedListBox>(edit, "checkedListBoxGroups").Items.Cast<object>().Select(i => i.ToString()));
                LinkMan changed = null;
                edit.LinkManChange += (sender, linkMan) => changed = linkMan;
                // With no contact and the group's id, the saved contact lands in that group, as
                // the checks after the save confirm.
                edit.LoadLinkmanInfo(null, group.GroupId);
                edit.Show();
                Button save = Find<Button>(edit, "buttonWithGlassStyleSave");
                save.PerformClick();
                Assert.Equal("请输入联系人姓名", Find<Label>(edit, "labelInfo").Text);
                Find<TextBox>(edit, "textBoxName").Text = "赵敏";
                save.PerformClick();
                Assert.Equal("请至少输入一个电话号码", Find<Label>(edit, "labelInfo").Text);
                // Both refused saves only set the message label, so LinkManChange is never raised
                // and changed stays null.
                Assert.Null(changed);

                Find<TextBox>(edit, "textBoxPhone1").Text = "13917004001";
                DateTimePicker birthday = Find<DateTimePicker>(edit, "dateTimePickerBirthday");
                birthday.Checked = true;
                // The birthday is tomorrow in an earlier year, which places the new contact in the
                // recent-birthday list shown in the grid. That is why the row count grows by one.
                birthday.Value = DateTime.Today.AddDays(1).AddYears(-28);
                save.PerformClick();
                Assert.NotNull(changed);
                Assert.Equal("13917004001", LinkManAccessManager.GetLinkManInfoByID(changed.Id).Phone1);
                Assert.Contains(LinkManAccessManager.GetLinkmanByLabelID(group.GroupId), l => l.Id == changed.Id);
                Assert.Equal(before + 1, grid.Rows.Count);

                Assert.True(LinkManAccessManager.AddLinkManGroup("老客户"));
                LinkManGroup target = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers().Single(g => g.GroupName == "老客户");
                // Switches the list to the source group's view, so the new contact's row is in the
                // grid to be selected.
                list.ReceiveLinkmanData(LinkManAccessManager.GetLinkmanByLabelID(group.GroupId), LinkmanQueryType.CustomGroup, group.GroupName, group);
                grid.Rows.Cast<DataGridViewRow>().First(r => ((LinkMan)r.DataBoundItem).Id == changed.Id).Selected = true;
                Find<Button>(list, "buttonWithGlassStyleMove").PerformClick();
                ListBox groups = Find<ListBox>(list, "listBoxGroups");
                // The items of listBoxGroups are LinkManGroup objects, so the target is picked by
                // matching its GroupId.
                groups.SelectedIndex = groups.Items.Cast<LinkManGroup>().ToList().FindIndex(g => g.GroupId == target.GroupId);
                Find<Button>(list, "buttonWithGlassStyleMoveOk").PerformClick();
                Assert.DoesNotContain(LinkManAccessManager.GetLinkmanByLabelID(group.GroupId), l => l.Id == changed.Id);
                Assert.Contains(LinkManAccessManager.GetLinkmanByLabelID(target.GroupId), l => l.Id == changed.Id);
                // The list still shows the source group, so the moved contact's row leaves the
                // grid.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => ((LinkMan)r.DataBoundItem).Id == changed.Id);
            }
        }

        [Fact]
        public void RecentBirthdayFollowsTheConfiguredWindow()
        {
            LinkMan soon = NewContact("王芳", "13910003001");
            // AddDays runs before AddYears, so the birthday falls three days from today in an
            // earlier year; only the month and day matter to the window.
            soon.Birthday = DateTime.Today.AddDays(3).AddYears(-30);
            string soonId = LinkManAccessManager.AddLinkMan(soon, null);
            LinkMan later = NewContact("刘洋", "13910003002");
            later.Birthday = DateTime.Today.AddDays(20).AddYears(-25);
            string laterId = LinkManAccessManager.AddLinkMan(later, null);
            LinkMan past = NewContact("陈静", "13910003003");
            past.Birthday = DateTime.Today.AddDays(-2).AddYears(-40);
            string pastId = LinkManAccessManager.AddLinkMan(past, null);

            // With the one-week window, the birthday three days ahead is listed. The one twenty
            // days ahead is too far, and the one two days ago has passed.
            UserConfig.Instance.SetValue("RecentBirthday", "一周");
            List<LinkMan> week = LinkManAccessManager.GetRecentBirthdayLinkMan();
            Assert.Contains(week, l => l.Id == soonId);
            Assert.DoesNotContain(week, l => l.Id == laterId);
            Assert.DoesNotContain(week, l => l.Id == pastId);

            UserConfig.Instance.SetValue("RecentBirthday", "一个月");
            List<LinkMan> month = LinkManAccessManager.GetRecentBirthdayLinkMan();
            // The one-month window reaches the birthday twenty days ahead but still leaves out the
            // one two days ago.
            Assert.Contains(month, l => l.Id == laterId);
            Assert.DoesNotContain(month, l => l.Id == pastId);
        }
    }
}
