/*
 * Orders GetAllCommonSMSResult items for list sorting, with the direction given at construction
 * flipping the sign of each result. The column name is stored, but both the "ColumnContent" case
 * and the fallback compare Content, so any name sorts by Content. The date and number helpers
 * apply the same direction rule to other value types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using WinValriVel.Core.ServerRequest.Results;

namespace WinValriVel.Core.SortOperation
{
    class CommonSmsComparer : IComparer<GetAllCommonSMSResult>
    {
        private string propertyIndex;
        private ListSortDirection direction;

        public CommonSmsComparer(string propertyStr, ListSortDirection direction)
        {
            propertyIndex = propertyStr;
            this.direction = direction;
        }

        public int Compare(GetAllCommonSMSResult x, GetAllCommonSMSResult y)
        {
            switch (propertyIndex)
            {
                case "ColumnContent": return CompareStrings(x.Content, y.Content);
            }
            return CompareStrings(x.Content, y.Content);
        }

        private int CompareStrings(string val1, string val2)
        {
            // String.Compare returns a negative, zero or positive value and treats null as less
            // than any string. For example, "a" against "b" gives a negative result when
            // ascending, and multiplying by -1 makes it positive when descending.
            return (String.Compare(val1, val2) * (direction == ListSortDirection.Ascending ? 1 : -1));
        }

        private int CompareDates(DateTime val1, DateTime val2)
        {
            if (val1 > val2)
            {
                return direction == ListSortDirection.Ascending ? 1 : -1;
            }
            else if (val1 < val2)
            {
                return direction == ListSortDirection.Ascending ? -1 : 1;
            }
            else
            {
                return 0;
            }
        }

        private int CompareDates(DateTime? val1, DateTime? val2)
        {
            // Comparisons on nullable dates are lifted, so when either value is null both > and <
            // are false and the method returns 0, treating a null date as equal to anything.
            if (val1 > val2)
            {
                return direction == ListSortDirection.Ascending ? 1 : -1;
            }
            else if (val1 < val2)
            {
                return direction == ListSortDirection.Ascending ? -1 : 1;
            }
            else
            {
                return 0;
            }
        }

        private int CompareNumbers(Double val1, Double val2)
        {
            if (val1 > val2)
            {
                return direction == ListSortDirection.Ascending ? 1 : -1;
            }
            else if (val1 < val2)
            {
                return direction == ListSortDirection.Ascending ? -1 : 1;
            }
            else
            {
                return 0;
            }
        }

        private int CompareNumbers(Int32 val1, Int32 val2)
        {
            if (val1 > val2)
            {
                return direction == ListSortDirection.Ascending ? 1 : -1;
            }
            else if (val1 < val2)
            {
                return direction == ListSortDirection.Ascending ? -1 : 1;
            }
            else
            {
                return 0;
            }
        }
    }
}
