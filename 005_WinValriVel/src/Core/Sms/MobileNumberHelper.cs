/*
 * Guesses which Chinese mobile operator a phone number belongs to from its first three digits. The
 * number is first normalised by dropping leading zeros and a country code. Only an 11-digit result
 * is then tested against three regex patterns, and anything else, including null or empty input,
 * gives Other.
 */
using System;
using System.Text.RegularExpressions;

namespace WinValriVel.Core.Sms
{
    public class MobileNumberHelper
    {
        /// <summary>
        /// Index order matters: the method maps entry 0 to ChinaMobile, 1 to ChinaTelecom and 2 to
        /// ChinaUnicom, and tests them in that order, so the first match wins.
        /// </summary>
        private static string[] ChinaPhontArray = new string[]
        {
            "^0{0,1}(13[4-9]|14[7]|15[7-9]|15[0-2]|18[2-3]|18[7-8])", 
            "^0{0,1}(133|153|180|181|189|177|170)",
            "^0{0,1}(13[0-2]|145|15[5-6]|18[5-6])"
        };

        public static OperatorType GetMobileTypeByNumber(string phoneNumber)
        {
            if (string.IsNullOrEmpty(phoneNumber))//空手机号
                return OperatorType.Other;
            while (phoneNumber.StartsWith("0"))
                phoneNumber = phoneNumber.Substring(1);
            if (phoneNumber.StartsWith("86"))
                phoneNumber = phoneNumber.Substring(2);
            // Example: "+8613812345678" passes both the zero and "86" checks unchanged and loses
            // "+86" here, leaving "13812345678". Its prefix "138" matches 13[4-9] in the first
            // pattern, giving ChinaMobile.
            if (phoneNumber.StartsWith("+86"))
                phoneNumber = phoneNumber.Substring(3);

            string phonePrefix;
            OperatorType phoneType;
            // After stripping, any length other than 11, such as a 10-digit number, falls through
            // to Other.
            if (phoneNumber.Length == 11)//11位手机号
            {
                phonePrefix = phoneNumber.Substring(0, 3);//取前面三位
                foreach (string phontArrayr in ChinaPhontArray)//遍历运营商类型
                {
                    if (Regex.IsMatch(phonePrefix, ChinaPhontArray[0]))
                    {
                        phoneType = OperatorType.ChinaMobile;
                        return phoneType;
                    }
                    if (Regex.IsMatch(phonePrefix, ChinaPhontArray[1]))
                    {
                        phoneType = OperatorType.ChinaTelecom;
                        return phoneType;
                    }
                    if (Regex.IsMatch(phonePrefix, ChinaPhontArray[2]))
                    {
                        phoneType = OperatorType.ChinaUnicom;
                        return phoneType;
                    }
                }
            }
            return OperatorType.Other;//未知类型
        }
    }
}
