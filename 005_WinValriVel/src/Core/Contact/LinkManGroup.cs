/*
 * Holds a contact group's id, name and member list. The id and name start empty and the list
 * starts as a new empty list, so a fresh group returns no nulls until a setter assigns one.
 */
using System.Collections.Generic;

namespace WinValriVel.Core.Contact
{
    public class LinkManGroup
    {
        private string groupId = string.Empty;
        private string groupName = string.Empty;
        private List<LinkMan> linkManMember = new List<LinkMan>();

        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        public string GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        /// <summary>
        /// The getter hands out the live list, so adding to it changes the group; the setter
        /// replaces the list outright.
        /// </summary>
        public List<LinkMan> LinkMan
        {
            get { return linkManMember; }
            set { linkManMember = value; }
        }
    }
}
