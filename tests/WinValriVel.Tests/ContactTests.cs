using System;
using System.Collections.Generic;
using System.Linq;
using WinValriVel.Core.Config;
using WinValriVel.Core.Contact;
using Xunit;

namespace WinValriVel.Tests
{
    [Collection("LocalDatabase")]
    public class ContactTests
    {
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
            Assert.Equal("ZW", byId.Pym);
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
            Assert.Null(LinkManAccessManager.GetLinkManInfoByPhone("02165001001"));

            LinkManAccessManager.DeleteLinkMan(id);
            Assert.DoesNotContain(LinkManAccessManager.GetAllLinkman(), l => l.Id == id);
            Assert.Null(LinkManAccessManager.GetLinkManInfoByPhone("13817001002"));
        }

        [Fact]
        public void GroupsAddRenameMembersAndDelete()
        {
            Assert.True(LinkManAccessManager.AddLinkManGroup("客户组"));
            Assert.False(LinkManAccessManager.AddLinkManGroup("客户组"));
            LinkManGroup group = LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers().Single(g => g.GroupName == "客户组");

            string id = LinkManAccessManager.AddLinkMan(NewContact("李娜", "13910002001"), null);
            LinkManAccessManager.UpdateLinkmanGroupInfo(id, new List<LinkManGroup>(), new List<LinkManGroup> { group });
            Assert.Contains(LinkManAccessManager.GetLinkmanByLabelID(group.GroupId), l => l.Id == id);
            Assert.DoesNotContain(LinkManAccessManager.GetNoGroupLinkMan(), l => l.Id == id);

            Assert.True(LinkManAccessManager.AlterLinkManGroup(group.GroupId, "大客户"));
            Assert.Contains(LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers(), g => g.GroupName == "大客户");

            Assert.True(LinkManAccessManager.DeleteLinkmanFromGroup(group.GroupId));
            Assert.Empty(LinkManAccessManager.GetLinkmanByLabelID(group.GroupId));
            Assert.Contains(LinkManAccessManager.GetNoGroupLinkMan(), l => l.Id == id);

            Assert.True(LinkManAccessManager.DeletedLinkManGroup(group.GroupId));
            Assert.DoesNotContain(LinkManAccessManager.GetLinkManGroupInfoWithoutGroupMembers(), g => g.GroupId == group.GroupId);
        }

        [Fact]
        public void RecentBirthdayFollowsTheConfiguredWindow()
        {
            LinkMan soon = NewContact("王芳", "13910003001");
            soon.Birthday = DateTime.Today.AddDays(3).AddYears(-30);
            string soonId = LinkManAccessManager.AddLinkMan(soon, null);
            LinkMan later = NewContact("刘洋", "13910003002");
            later.Birthday = DateTime.Today.AddDays(20).AddYears(-25);
            string laterId = LinkManAccessManager.AddLinkMan(later, null);
            LinkMan past = NewContact("陈静", "13910003003");
            past.Birthday = DateTime.Today.AddDays(-2).AddYears(-40);
            string pastId = LinkManAccessManager.AddLinkMan(past, null);

            UserConfig.Instance.SetValue("RecentBirthday", "一周");
            List<LinkMan> week = LinkManAccessManager.GetRecentBirthdayLinkMan();
            Assert.Contains(week, l => l.Id == soonId);
            Assert.DoesNotContain(week, l => l.Id == laterId);
            Assert.DoesNotContain(week, l => l.Id == pastId);

            UserConfig.Instance.SetValue("RecentBirthday", "一个月");
            List<LinkMan> month = LinkManAccessManager.GetRecentBirthdayLinkMan();
            Assert.Contains(month, l => l.Id == laterId);
            Assert.DoesNotContain(month, l => l.Id == pastId);
        }
    }
}
