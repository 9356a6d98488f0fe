/*
 * Orders BoundLog entries for sorting by a property or column name chosen at construction. Compare
 * maps that name to one field and dispatches to a string, date or number helper, and each helper
 * applies the sort direction itself. Any name that is not matched falls back to comparing Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using WinValriVel.Core.BoundLog;

namespace WinValriVel.Core.SortOperation
{
    /// <summary>
    /// 排序算法
    /// </summary>
    internal class BoundComparer : IComparer<BoundLog.BoundLog>
    {
        string propertyName;
        ListSortDirection direction;

        public BoundComparer(string propertyIndex, ListSortDirection direction)
        {
            this.propertyName = propertyIndex;
            this.direction = direction;
        }

        #region IComparer<BoundLog> 成员

        public int Compare(BoundLog.BoundLog x, BoundLog.BoundLog y)
        {
            // Both the property name and its grid column name are accepted for start time and
            // duration, and matching is case-sensitive.
            switch (this.propertyName)
            {
                case "StartTime":
                case "ColumnStartTime":
                    return this.CompareDates(x.StartTime, y.StartTime);
                case "OppsiteName":
                    return this.CompareStrings(x.OppsiteName, y.OppsiteName);
                case "Duration":
                case "ColumnDuration":
                    return this.CompareNumbers(x.Duration, y.Duration);
                case "ColumnBoundType":
                    return this.CompareNumbers(x.BoundType, y.BoundType);
                default:
                    return this.CompareStrings(x.Id, y.Id);
            }
        }

        #endregion

        private int CompareStrings(string val1, string val2)
        {
            // The comparison is culture-sensitive and orders null before any string. The sign is
            // flipped for descending, so comparing "a" with "b" gives a negative result ascending
            // and a positive one descending.
            return string.Compare(val1,val2) * (this.direction == ListSortDirection.Ascending ? 1 : -1);
        }
        private int CompareDates(DateTime val1, DateTime val2)
        {
            if (val1 > val2)
                return this.direction == ListSortDirection.Ascending ? 1 : -1;
            if (val1 < val2)
                return this.direction == ListSortDirection.Ascending ? -1 : 1;
            return 0;
        }

        /// <summary>
        /// Lifted comparisons with a null operand are false both ways, so a null date ties with
        /// every value and returns 0.
        /// </summary>
        private int CompareDates(DateTime? val1, DateTime? val2)
        {
            if (val1 > val2)
                return this.direction == ListSortDirection.Ascending ? 1 : -1;
            if (val1 < val2)
                return this.direction == ListSortDirection.Ascending ? -1 : 1;
            return 0;
        }

        /// <summary>
        /// Any direction other than Ascending counts as descending: comparing 5 with 3 returns 1
        /// ascending and -1 descending.
        /// </summary>
        private int CompareNumbers(double val1, double val2)
        {
            if (val1 > val2)
                return this.direction == ListSortDirection.Ascending ? 1 : -1;
            if (val1 < val2)
                return this.direction == ListSortDirection.Ascending ? -1 : 1;
            return 0;
        }

        private int CompareNumbers(int val1, int val2)
        {
            if (val1 > val2)
                return this.direction == ListSortDirection.Ascending ? 1 : -1;
            if (val1 < val2)
                return this.direction == ListSortDirection.Ascending ? -1 : 1;
            return 0;
        }
    }
}
