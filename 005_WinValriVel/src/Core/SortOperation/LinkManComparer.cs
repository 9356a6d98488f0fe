namespace WinValriVel.Core.SortOperation
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Sorts LinkMan items by a property name. Several names are aliases for the same field.
    /// </summary>
    public class LinkManComparer : System.Collections.Generic.IComparer<Contact.LinkMan>
    {
        private string propertyName;
        private ListSortDirection direction;

        public LinkManComparer(string propertyName, ListSortDirection direction)
        {
            this.propertyName = propertyName;
            this.direction = direction;
        }

        public int Compare(Contact.LinkMan x, Contact.LinkMan y)
        {
            switch (this.propertyName)
            {
                case "Name":
                case "LinkmanName":
                    return this.CompareStrings(x.Name, y.Name);
                case "Gender":
                    return this.CompareStrings(x.Gender.ToString(), y.Gender.ToString());
                case "Phone0":
                case "PhoneNumber":
                    return this.CompareStrings(x.Phone0, y.Phone0);
                case "Phone1":
                    return this.CompareStrings(x.Phone1, y.Phone1);
                case "Birthday":
                    // Uses month * 100 + day, which ignores the year: 5 March gives 305 and 31
                    // December gives 1231, so ascending order follows the calendar day.
                    return this.CompareNumbers((double)x.Birthday.Month * 100 + x.Birthday.Day, (double)y.Birthday.Month * 100 + y.Birthday.Day);
                case "Unit":
                    return this.CompareStrings(x.Company, y.Company);
                case "Points":
                    return this.CompareNumbers(x.Points, y.Points);
                case "Company":
                    return this.CompareStrings(x.Company, y.Company);
                case "HomeAddress":
                case "CompanyAddress":
                    return this.CompareStrings(x.HomeAddress, y.HomeAddress);
                case "Note":
                    return this.CompareStrings(x.Note, y.Note);
                // An unknown property name sorts by Id.
                default:
                    return this.CompareStrings(x.Id, y.Id);
            }
        }

        private int CompareStrings(string val1, string val2)
        {
            // string.Compare is culture-sensitive and puts null before any string. Descending
            // order only flips the sign.
            return string.Compare(val1, val2) * (this.direction == ListSortDirection.Ascending ? 1 : -1);
        }

        private int CompareDates(DateTime val1, DateTime val2)
        {
            if (val1 > val2)
            {
                return this.direction == ListSortDirection.Ascending ? 1 : -1;
            }
            else if (val1 < val2)
            {
                return this.direction == ListSortDirection.Ascending ? -1 : 1;
            }
            else
            {
                return 0;
            }
        }

        private int CompareDates(DateTime? val1, DateTime? val2)
        {
            if (val1 > val2)
            {
                return this.direction == ListSortDirection.Ascending ? 1 : -1;
            }
            else if (val1 < val2)
            {
                return this.direction == ListSortDirection.Ascending ? -1 : 1;
            }
            else
            {
                return 0;
            }
        }

        private int CompareNumbers(double val1, double val2)
        {
            if (val1 > val2)
            {
                return this.direction == ListSortDirection.Ascending ? 1 : -1;
            }
            else if (val1 < val2)
            {
                return this.direction == ListSortDirection.Ascending ? -1 : 1;
            }
            else
            {
                return 0;
            }
        }
    }
}
