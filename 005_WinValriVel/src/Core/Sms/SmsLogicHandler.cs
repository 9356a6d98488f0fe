/*
 * Works out how many billed message parts a text needs, using each carrier's gateway settings. It
 * also turns full-width characters into half-width ones. It splits a free-text recipient field
 * into per-carrier, duplicate and illegal lists. It fills $-delimited placeholders from a contact
 * record. The carrier settings are read from
 * AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw on every call, so login and system
 * config must be loaded before any count is asked for. Carrier detection is delegated to
 * MobileNumberHelper, and contact lookup to LinkManAccessManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinValriVel.Core.Contact;
using WinValriVel.Core.Helper;

namespace WinValriVel.Core.Sms
{
    public class SmsLogicHandler
    {
        /// <summary>
        /// Picks the gateway settings by the caller-supplied carrier type rather than by inspecting
        /// a number; any type other than ChinaUnicom or ChinaMobile falls through to the
        /// ChinaTelecom settings.
        /// </summary>
        public static int GetSmsCountByContent(string content, DestNumberType destNumberType)
        {
            // An empty or null text still counts as one message, and no encoding lookup is done.
            if (string.IsNullOrEmpty(content))
            {
                return 1;
            }
            if (destNumberType== DestNumberType.ChinaUnicom)
            { 
                return GetSmsCount(
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaUnicom.Encoding,
                    content,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaUnicom.Length,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaUnicom.AttachedContent,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaUnicom.MultiAttached,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaUnicom.AttachedRule);
            }
            else if (destNumberType == DestNumberType.ChinaMobile)
            {
                return GetSmsCount(
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaMobile.Encoding,
                    content,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaMobile.Length,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaMobile.AttachedContent,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaMobile.MultiAttached,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaMobile.AttachedRule);
            }
            else
            {
                return GetSmsCount(
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaTelecom.Encoding,
                    content,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaTelecom.Length,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaTelecom.AttachedContent,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaTelecom.MultiAttached,
                    AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaTelecom.AttachedRule);
            }
        }

        /// <summary>
        /// Same count as GetSmsCountByContent, but the carrier is detected from the destination
        /// number itself.
        /// </summary>
        public static int GetSmsCountByContentLengthDestNumber(string content, string destNumber)
        {
            if (string.IsNullOrEmpty(content))
            {
                return 1;
            }
            OperatorType operatorType = MobileNumberHelper.GetMobileTypeByNumber(destNumber);
            // Starts at 1 so that numbers classed as Other, or any unlisted operator, report a
            // single message without consulting any gateway settings.
            int smsCount = 1;
            switch (operatorType)
            { 
                case OperatorType.ChinaMobile:
                    smsCount = GetSmsCount(
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaMobile.Encoding,
                        content,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaMobile.Length,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaMobile.AttachedContent,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaMobile.MultiAttached,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaMobile.AttachedRule);
                    break;
                case OperatorType.ChinaUnicom:
                    smsCount = GetSmsCount(
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaUnicom.Encoding,
                        content,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaUnicom.Length,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaUnicom.AttachedContent,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaUnicom.MultiAttached,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaUnicom.AttachedRule);
                    break;
                case OperatorType.ChinaTelecom:
                    smsCount = GetSmsCount(
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaTelecom.Encoding,
                        content,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaTelecom.Length,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaTelecom.AttachedContent,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaTelecom.MultiAttached,
                        AppMain.Instance.LoginInfo.GetSysConfigResult.DefaultSmsgw.ChinaTelecom.AttachedRule);
                    break;
                // Other deliberately shares the default branch and leaves smsCount at 1.
                case OperatorType.Other:
                default:
                    break;
            }
            return smsCount;
        }

        /// <summary>
        /// 获取短信条数，1条短信等于1条子信息
        /// <param name="attachRule">附件条款</param>
        /// </summary>
        public static int GetSmsCount(string encoding, string content, int lengthLimit, string attachedContent, bool multiAttached, string attachRule)
        {
            // Stays 1 when the configured length is zero or negative, since the division block
            // below is then skipped entirely.
            int count = 1;
            //获取字符串字符数（字节数）
            int contentLength = System.Text.Encoding.GetEncoding(encoding).GetByteCount(content);
            //获取附件内容字符数（字节数）
            int attachedLength = System.Text.Encoding.GetEncoding(encoding).GetByteCount(attachedContent);

            lengthLimit = lengthLimit * 2; //这个是字节数
            // The configured length is taken as characters and doubled into bytes, so a limit of
            // 70 allows 140 bytes of encoded content per part.
            if (lengthLimit > 0)
            {
                if (multiAttached)
                {
                    if (contentLength > lengthLimit)
                    {
                        // The attachment only matters once the text overflows a single part; text
                        // that fits in one part is billed as one part with no attachment bytes
                        // added. The rule is compared case-insensitively, so "every" and "Every"
                        // both match.
                        if (attachRule.ToUpper().Equals("EVERY")) //是否每个条目都带附件
                        {
                            // With the EVERY rule, every part carries the attachment, so each
                            // part's room shrinks. Example: limit 140, attachment 10, content 300
                            // gives a room of 130, then 300/130 = 2 remainder 40, so 3 parts.
                            lengthLimit -= attachedLength;
                        }
                        else //附件只带第一条,不算带附件的长度
                        {
                            // Otherwise the attachment is added once to the total. Example:
                            // content 300 plus attachment 10 gives 310, then 310/140 = 2 remainder
                            // 30, so 3 parts.
                            contentLength += attachedLength;
                        }
                    }
                    // Ceiling division: whole parts plus one more for any leftover bytes.
                    count = contentLength / lengthLimit;
                    if ((contentLength % lengthLimit) > 0)
                    {
                        ++count;
                    }
                }
                else
                {
                    // Without multiAttached the attachment length is ignored completely. Example:
                    // 300 bytes at a 140-byte limit gives 2 remainder 20, so 3 parts.
                    count = (int)contentLength / lengthLimit;
                    if ((contentLength % lengthLimit) > 0)
                    {
                        ++count;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Converts full-width characters to their half-width forms in one pass over a copy of the
        /// text; a null input throws from ToCharArray.
        /// </summary>
        public static string Q2B(string input)
        {
            char[] inputChar = input.ToCharArray();
            for (int i = 0; i < inputChar.Length; i++)
            {
                // 12288 is the ideographic (full-width) space, which becomes a normal space.
                if (inputChar[i] == 12288)
                {
                    inputChar[i] = (char)' ';
                    continue;
                }
                //全角！(0xff01)与半角！(0x21)相差 65248(0xfee0)
                if (inputChar[i] > 65280 && inputChar[i] < 65375)
                {
                    // Covers 65281–65374, the full-width block that mirrors printable ASCII
                    // 33–126. For example, full-width 'Ａ' (65313) minus 65248 gives 65 ('A').
                    // Characters outside that range are left as they are.
                    inputChar[i] = (char)(inputChar[i] - 65248);
                }
            }
            return new string(inputChar);
        }

        /// <summary>
        /// The caller owns all eight lists and they are appended to, never cleared, so entries from
        /// earlier calls stay and take part in duplicate checks. An exception anywhere stops the
        /// parse silently, and the lists keep whatever was added up to that point.
        /// </summary>
        public static void AnalysisPhoneNumber(string phoneNumText, ref List<SendObject> existNumbersList, ref List<SendObject> ilegalNumbersList,
                                                ref List<SendObject> ctNumbersList, ref List<SendObject> chinaMobileNumberList, ref List<SendObject> chinaUnicomNumberList, 
                                                ref List<SendObject> notCTNumbersList, ref List<SendObject> notMobileNumbersList, 
                                                ref List<SendObject> sendPhoneNumbersList)
        {
            try
            {
                if (string.IsNullOrEmpty(phoneNumText))
                {
                    return;
                }
                // Entries may be separated by ASCII or full-width commas and semicolons; empty
                // entries between separators are dropped.
                string[] phoneNumberArray = phoneNumText.Split(new string[] { ";", ",", "，", "；" }, StringSplitOptions.RemoveEmptyEntries);
                int start = 0;
                int end = 0;
                foreach (string destination in phoneNumberArray)
                {
                    if (!string.IsNullOrEmpty(destination))
                    { 
                        string destinationValue = destination.Trim();
                        string destNumber = string.Empty;
                        string destName = string.Empty;
                        // An entry is either a bare number or the form "Name" <number>. With '<'
                        // present but no '>', destNumber stays empty and the entry ends up in the
                        // illegal list.
                        start = destinationValue.IndexOf("<");
                        if (start >= 0)
                        {
                            end = destinationValue.IndexOf(">");
                            if (end >= 0)
                            {
                                // Takes the text between the angle brackets: for "Sales" <12345>,
                                // start is 8 and end is 14, giving Substring(9, 5) = 12345.
                                destNumber = destinationValue.Substring(start + 1, end - start - 1);
                                destinationValue = destinationValue.Substring(0, start).Trim();
                                // The name is kept only when it is wrapped in double quotes and
                                // has at least two characters; an unquoted name before '<' is
                                // dropped.
                                if (destinationValue.Length > 1 && destinationValue[0] == '"' && destinationValue[destinationValue.Length - 1] == '"')
                                {
                                    destName = destinationValue.Substring(1, destinationValue.Length - 2);
                                }
                            }
                        }
                        else
                        {
                            destNumber = destinationValue;
                            destName = string.Empty;
                        }
                        SendObject smsObj = new SendObject();
                        smsObj.DestNumber = destNumber;
                        // The contact lookup only supplies LinkManId; in both branches the name
                        // comes from the entry text.
                        LinkMan linkmanObj = LinkManAccessManager.GetLinkManInfoByPhone(destNumber);
                        if (linkmanObj != null)
                        {
                            smsObj.Name = destName;//以短信内容中的名字为主
                            smsObj.LinkManId = linkmanObj.Id;
                        }
                        else
                        {
                            smsObj.Name = destName;
                        }
                        // Only entries made purely of digits, 1 to 20 long, reach carrier routing;
                        // a number with spaces, '+' or dashes counts as illegal.
                        if (CheckIsNumbers(destNumber))//号码解析通过
                        {
                            OperatorType type = MobileNumberHelper.GetMobileTypeByNumber(destNumber);
                            switch (type)
                            { 
                                case OperatorType.Other:
                                    // Duplicates are checked only against the list for the same
                                    // carrier, and a repeat is placed in existNumbersList instead
                                    // of its carrier list.
                                    if (IsAlreadyExistNumber(destNumber, notMobileNumbersList))
                                    {
                                        existNumbersList.Add(smsObj);
                                    }
                                    else
                                    {
                                        notMobileNumbersList.Add(smsObj);
                                    }
                                    break;
                                case OperatorType.ChinaTelecom:
                                    if (IsAlreadyExistNumber(destNumber, ctNumbersList))
                                    {
                                        existNumbersList.Add(smsObj);
                                    }
                                    else
                                    {
                                        ctNumbersList.Add(smsObj);
                                    }
                                    break;
                                case OperatorType.ChinaMobile:
                                    if (IsAlreadyExistNumber(destNumber, chinaMobileNumberList))
                                    {
                                        existNumbersList.Add(smsObj);
                                    }
                                    else
                                    {
                                        // New Mobile and Unicom numbers are also added to the
                                        // non-Telecom list, which is the list that feeds the send
                                        // list below.
                                        chinaMobileNumberList.Add(smsObj);
                                        notCTNumbersList.Add(smsObj);
                                    }
                                    break;
                                case OperatorType.ChinaUnicom:
                                    if (IsAlreadyExistNumber(destNumber, chinaUnicomNumberList))
                                    {
                                        existNumbersList.Add(smsObj);
                                    }
                                    else
                                    {
                                        chinaUnicomNumberList.Add(smsObj);
                                        notCTNumbersList.Add(smsObj);
                                    }
                                    break;
                                default:
                                    if (IsAlreadyExistNumber(destNumber, notCTNumbersList))
                                    {
                                        existNumbersList.Add(smsObj);
                                    }
                                    else
                                    {
                                        notCTNumbersList.Add(smsObj);
                                    }
                                    break;
                            }
                        }
                        else//号码解析错误
                        {
                            ilegalNumbersList.Add(smsObj);
                        }
                    }
                }
                // The send list is built from the Telecom list plus the non-Telecom list. Numbers
                // classed as Other, stored in notMobileNumbersList, are left out, and so are
                // duplicates and illegal entries.
                sendPhoneNumbersList.AddRange(ctNumbersList);
                sendPhoneNumbersList.AddRange(notCTNumbersList);
            }
            catch (Exception)
            { 
                
            }
        }

        /// <summary>
        /// True only for a non-empty string of at most 20 ASCII digits.
        /// </summary>
        private static bool CheckIsNumbers(string phoneNumber)
        {
            if (string.IsNullOrEmpty(phoneNumber))
            {
                return false;
            }
            if (phoneNumber.Length > 20)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < phoneNumber.Length; i++)
                {
                    char ch = phoneNumber[i];
                    if (ch < '0' || ch > '9')
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// A null list counts as containing nothing; the comparison trims both sides, so " 123"
        /// matches "123".
        /// </summary>
        private static bool IsAlreadyExistNumber(string number, List<SendObject> list)
        {
            if (list == null)
            {
                return false;
            }
            else
            {
                foreach (SendObject sms in list)
                {
                    if (sms.DestNumber.Trim() == number.Trim())
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns false and leaves replacedString null when the text has no '$' at all. Otherwise
        /// it always returns true, even if no known placeholder was present: "$5 off" comes back
        /// unchanged with true. Each placeholder is replaced with the contact's value, or removed
        /// when that value is empty.
        /// </summary>
        public static bool GetVarReplaced(LinkMan linkMan, string smsContent, out string replacedString)
        {
            replacedString = null;
            if (smsContent.IndexOf('$') < 0)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(linkMan.Name))
            {
                replacedString = smsContent.Replace("$客户姓名$", linkMan.Name);
            }
            else
            {
                replacedString = smsContent.Replace("$客户姓名$", "");
            }
            if (!string.IsNullOrEmpty(linkMan.Phone0))
            {
                replacedString = replacedString.Replace("$目标号码$", linkMan.Phone0);
            }
            else
            {
                replacedString = replacedString.Replace("$目标号码$", "");
            }
            // Male maps to the honorific for Mr. and Female to the one for Ms.; any other gender
            // removes the placeholder.
            if (linkMan.Gender == Gender.Male)
            {
                replacedString = replacedString.Replace("$性别$", "先生");
            }
            else if (linkMan.Gender == Gender.Female)
            {
                replacedString = replacedString.Replace("$性别$", "女士");
            }
            else
            {
                replacedString = replacedString.Replace("$性别$", "");
            }
            DateTime bootDate = DateTime.MinValue;
            // The birthday goes through ToString and TryParse; a failed parse leaves MinValue,
            // which removes the placeholder. A valid date such as 5 March 1990 is written as
            // 19900305.
            DateTime.TryParse(linkMan.Birthday.ToString(), out bootDate);
            if (bootDate != DateTime.MinValue)
            {
                replacedString = replacedString.Replace("$生日$", bootDate.ToString("yyyyMMdd"));
            }
            else
            {
                replacedString = replacedString.Replace("$生日$", "");
            }
            if (!string.IsNullOrEmpty(linkMan.HomeAddress))
            {
                replacedString = replacedString.Replace("$地址$", linkMan.HomeAddress);
            }
            else
            {
                replacedString = replacedString.Replace("$地址$", "");
            }
            if (!string.IsNullOrEmpty(linkMan.Email))
            {
                replacedString = replacedString.Replace("$邮件$", linkMan.Email);
            }
            else
            {
                replacedString = replacedString.Replace("$邮件$", "");
            }
            return true;
        }
    }
}
