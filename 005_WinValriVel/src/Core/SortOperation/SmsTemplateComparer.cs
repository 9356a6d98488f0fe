/*
 * Orders SMS template results for a sortable list view. The constructor stores a column name and a
 * direction; Compare picks the matching string property of both results, and CompareStrings orders
 * them culture-sensitively, negating the result for descending. An unrecognised column name sorts
 * by modification time.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using WinValriVel.Core.ServerRequest.Results;

using System.Windows.Forms;

namespace WinValriVel.Core.SortOperation
{
    #region SmsTemplateComparer
    /// <summary>
    /// SMS template list comparer
    /// </summary>
    class SmsTemplateComparer : IComparer<GetSysSmsTmplsResult>
    {

        /// <summary>
        /// Must equal one of the case labels in Compare exactly, including letter case.
        /// </summary>
        private string propertyIndex;
        private ListSortDirection direction;

        public SmsTemplateComparer(string propertyStr, ListSortDirection direction)
        {
            propertyIndex = propertyStr;
            this.direction = direction;
        }
        #region IComparer<GetSysSmsTmplsResult> Members

        /// <summary>
        /// A null x or y makes the property reads below throw NullReferenceException; the comparer
        /// does not place nulls in the order.
        /// </summary>
        public int Compare(GetSysSmsTmplsResult x, GetSysSmsTmplsResult y)
        {

            GetSysSmsTmplsResult GetSysSmsTempResult = x as GetSysSmsTmplsResult;
            GetSysSmsTmplsResult GetSysSmsTempResult2 = y as GetSysSmsTmplsResult;

            switch (propertyIndex)
            {
                case "ColumnContents":
                    return CompareStrings(GetSysSmsTempResult.Contents, GetSysSmsTempResult2.Contents);

                case "ColumnCustomTags":
                    return CompareStrings(GetSysSmsTempResult.CustomTags, GetSysSmsTempResult2.CustomTags);

                // ModifyTime is compared as a string, so the order is chronological only for a
                // format whose text sorts like its time, such as zero-padded year-first values.
                case "ColumnModifyTime":
                    return CompareStrings(GetSysSmsTempResult.ModifyTime, GetSysSmsTempResult2.ModifyTime);
            }

            // The default keeps sorting defined for an unknown column, so a renamed grid column
            // silently sorts by ModifyTime.
            return CompareStrings(GetSysSmsTempResult.ModifyTime, GetSysSmsTempResult2.ModifyTime);
        }


        #endregion
        /// <summary>
        /// Null sorts before any string in ascending order and after all of them when Descending;
        /// equal strings return 0 in both directions.
        /// </summary>
        private int CompareStrings(string val1, string val2)
        {
            return string.Compare(val1, val2) *
                (direction == ListSortDirection.Ascending ? 1 : -1);
        }
        private int CompareDates(DateTime val1, DateTime val2)
        {
            if (val1 > val2)
            {
                if (direction == ListSortDirection.Descending)
                    return -1;
                else
                    return 1;
            }
            else if (val1 < val2)
            {
                if (direction == ListSortDirection.Descending)
                    return 1;
                else
                    return -1;
            }
            return 0;
        }

        /// <summary>
        /// When either argument is null, both lifted comparisons are false and 0 is returned, so
        /// nulls tie with every date.
        /// </summary>
        private int CompareDates(DateTime? val1, DateTime? val2)
        {
            if (val1 > val2)
            {
                if (direction == ListSortDirection.Descending)
                    return -1;
                else
                    return 1;
            }
            else if (val1 < val2)
            {
                if (direction == ListSortDirection.Descending)
                    return 1;
                else
                    return -1;
            }
            return 0;
        }

        private int CompareNumbers(double val1, double val2)
        {
            if (val1 > val2)
            {
                if (direction == ListSortDirection.Descending)
                    return -1;
                else
                    return 1;
            }
            else if (val1 < val2)
            {
                if (direction == ListSortDirection.Descending)
                    return 1;
                else
                    return -1;
            }
            return 0;
        }
        /// <summary>
        /// Uses explicit comparisons rather than subtraction, so a pair like int.MinValue and 1
        /// cannot overflow into a wrong sign.
        /// </summary>
        private int CompareNumbers(int val1, int val2)
        {
            if (val1 > val2)
            {
                if (direction == ListSortDirection.Descending)
                    return -1;
                else
                    return 1;
            }
            else if (val1 < val2)
            {
                if (direction == ListSortDirection.Descending)
                    return 1;
                else
                    return -1;
            }
            return 0;
        }
    }
    #endregion

}
