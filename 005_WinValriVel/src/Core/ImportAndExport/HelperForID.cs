/*
 * Validates resident ID numbers by length, digits, checksum and birth date, and produces unique
 * record keys through ValriVelHelper.
 */
using System;
using System.Globalization;
using WinValriVel.Core.Helper;

namespace WinValriVel.Core.ImportAndExport
{
    /// <summary>
    /// 身份证号码校验和记录主键
    /// </summary>
    public static class HelperForID
    {
        private static readonly int[] Weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
        private const string CheckCodes = "10X98765432";

        /// <summary>
        /// 校验居民身份证号码：18位（含校验码）或15位，出生日期须有效；有效时给出出生日期
        /// </summary>
        public static bool IsValidID(string idNumber, out DateTime birthday)
        {
            birthday = DateTime.MinValue;
            if (string.IsNullOrEmpty(idNumber))
                return false;
            // Surrounding spaces are ignored, and a lowercase x check character is accepted as X.
            string id = idNumber.Trim().ToUpper();
            string birth;
            if (id.Length == 18)
            {
                int sum = 0;
                for (int i = 0; i < 17; i++)
                {
                    if (!char.IsDigit(id[i]))
                        return false;
                    // Each of the first 17 digits is multiplied by the weight at its position and
                    // summed. sum % 11 then picks the expected last character; for example
                    // remainder 2 selects 'X' and remainder 0 selects '1'.
                    sum += (id[i] - '0') * Weights[i];
                }
                if (CheckCodes[sum % 11] != id[17])
                    return false;
                birth = id.Substring(6, 8);
            }
            else if (id.Length == 15)
            {
                foreach (char c in id)
                    if (!char.IsDigit(c))
                        return false;
                // A 15-digit number has a six-digit birth date without century, so "19" is
                // prefixed to form eight digits; there is no check character to verify.
                birth = "19" + id.Substring(6, 6);
            }
            else
            {
                return false;
            }
            // The date must parse exactly as yyyyMMdd, so a month such as 13 fails, and must not
            // be after today.
            return DateTime.TryParseExact(birth, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday)
                && birthday <= DateTime.Today;
        }

        public static string CreateUniqKey()
        {
            return ValriVelHelper.GetUniqueKey();
        }
    }
}
