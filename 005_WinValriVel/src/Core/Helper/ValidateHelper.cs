/*
 * Checks that text is one or more ASCII digits 0 to 9; null and empty text fail, as do signs,
 * spaces and decimal points.
 */
using System.Text.RegularExpressions;

namespace WinValriVel.Core.Helper
{
    public static class ValidateHelper
    {
        /// <summary>
        /// 是否全部由数字组成（不能为空）
        /// </summary>
        public static bool IsNumber(string text)
        {
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, "^[0-9]+$");
        }
    }
}
