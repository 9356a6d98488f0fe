/*
 * Orders promotion table rows for a sortable list. The constructor fixes a column key and a
 * direction; Compare maps the key to one string property of each row, and CompareStrings applies
 * culture-aware string ordering, flipping the sign for descending. Unknown keys fall back to
 * promotion time, so the comparer still yields an order for any column.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using WinValriVel.Core.ServerRequest.Results;

using System.Windows.Forms;
using WinValriVel.Core.Promotion;

namespace WinValriVel.Core.SortOperation
{
    class PromotionComparer : IComparer<WinValriVel.Core.Promotion.PromotionTableValue>
    {
        /// <summary>
        /// Matched exactly and case-sensitively against the switch labels in Compare; any other
        /// value selects the PromotionTime fallback.
        /// </summary>
        private string propertyIndex;
        private ListSortDirection direction;

        public PromotionComparer(string propertyStr, ListSortDirection direction)
        {
            propertyIndex = propertyStr;
            this.direction = direction;
        }
        #region IComparer<PromotionTableValue> Members

        public int Compare(WinValriVel.Core.Promotion.PromotionTableValue x, WinValriVel.Core.Promotion.PromotionTableValue y)
        {

            // The as-casts leave the declared types unchanged, so a null x or y makes the property
            // access below throw NullReferenceException.
            PromotionTableValue PromotionTableValueResult = x as PromotionTableValue;
            PromotionTableValue PromotionTableValueResult2 = y as PromotionTableValue;

            switch (propertyIndex)
            {
                case "CTitle":
                    return CompareStrings(PromotionTableValueResult.Title, PromotionTableValueResult2.Title);

                // Times are compared as text, so the order is chronological only if the string
                // format sorts that way; for example "9:00" sorts after "10:00" because '9' > '1'.
                case "CPromotionTime":
                    return CompareStrings(PromotionTableValueResult.PromotionTime, PromotionTableValueResult2.PromotionTime);

                case "CDescription":
                    return CompareStrings(PromotionTableValueResult.Title, PromotionTableValueResult2.Title);

                case "CPromotionStatus":
                    return CompareStrings(PromotionTableValueResult.PromotionType, PromotionTableValueResult2.PromotionType);
            }

            return CompareStrings(PromotionTableValueResult.PromotionTime, PromotionTableValueResult2.PromotionTime);
        }


        #endregion
        /// <summary>
        /// string.Compare is culture-sensitive and treats null as smaller than any string;
        /// multiplying by -1 reverses it, so "a" vs "b" gives a negative result ascending and a
        /// positive one descending.
        /// </summary>
        private int CompareStrings(string val1, string val2)
        {
            return string.Compare(val1, val2) *
                (direction == ListSortDirection.Ascending ? 1 : -1);
        }
        /// <summary>
        /// Returns exactly 1, -1 or 0, where 1 means val1 sorts after val2 in ascending order; the
        /// signs swap for Descending.
        /// </summary>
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
        /// Lifted comparisons on nullable values are false when either side is null, so a null
        /// compares equal to everything and the method returns 0.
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

        /// <summary>
        /// NaN makes both comparisons false, so it compares equal to every number.
        /// </summary>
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
}
