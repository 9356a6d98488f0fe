/*
 * Plain data holder pairing a contact name and phone number with a points value and a description.
 * Every property is a direct get/set on its backing field, and the points value is kept as text
 * rather than a number.
 */
using System;

namespace WinValriVel.Core.Consume
{
    public class PointsRecord
    {
        private String linkmanName;
        private String phoneNumber;
        private String points;
        private String description;

        public String LinkmanName
        {
            get { return linkmanName; }
            set { linkmanName = value; }
        }
        public String PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }
        public String Points
        {
            get { return points; }
            set { points = value; }
        }
        public String Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
