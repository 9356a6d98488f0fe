/*
 * Orders task entries for a sortable list: the property name given at construction picks which
 * text field of two entries is compared, and the direction decides whether that culture-aware
 * string order is kept or reversed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using WinValriVel.Core.Task;

namespace WinValriVel.Core.SortOperation
{
    /// <summary>
    /// 任务的排序
    /// </summary>
    internal class TaskComparer : IComparer<TaskDataEnum>
    {
        string propertyName;
        ListSortDirection direction;

        public TaskComparer(string propertyName, ListSortDirection direction)
        {
            this.propertyName = propertyName;
            this.direction = direction;
        }

        /// <summary>
        /// Any name other than the three listed, including null, falls back to ordering by Id, so
        /// an unknown column still gives a stable order.
        /// </summary>
        public int Compare(TaskDataEnum x, TaskDataEnum y)
        {
            switch (this.propertyName)
            {
                case "IsAccomplished":
                    return this.CompareStrings(x.IsAccomplished, y.IsAccomplished);
                case "EndTime":
                    return this.CompareStrings(x.EndTime, y.EndTime);
                case "Title":
                    return this.CompareStrings(x.Title, y.Title);
                default:
                    return this.CompareStrings(x.Id, y.Id);
            }
        }

        private int CompareStrings(string val1, string val2)
        {
            // Descending flips the sign, so a result of -1 for ("a", "b") becomes 1; null strings
            // sort before any non-null string.
            return string.Compare(val1, val2) * (this.direction == ListSortDirection.Ascending ? 1 : -1);
        }
    }
}
