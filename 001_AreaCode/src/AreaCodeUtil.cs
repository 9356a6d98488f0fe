/*
 * Maps a phone number string to a place description using lookup tables that the static
 * constructor loads once from UTF-8 text files in an AreaCodeFile folder under
 * Application.StartupPath. GetAreaString first tries an exact match in the special-number table.
 * It then lets isMobileNumber normalise the number, rewriting it through ref. Mobile numbers go
 * from their first seven digits to an area code and then to a place, while other numbers have
 * their leading three or four digits looked up as an area code. A load failure is only written to
 * the console, so the affected table keeps whatever was read and lookups return empty strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace AreaCode
{
    /// <summary>
    /// All members are static, so the tables are shared process-wide and filled by the static
    /// constructor before any member runs.
    /// </summary>
    public static class AreaCodeUtil
    {
        //特殊号码跟归属地对应的字典
        static Dictionary<string, string> m_SpecialNumberDic;
        //手机号码跟匹配区号的字典
        static Dictionary<string, string> m_MobileToAreaCodeDic;
        //区号跟归属地的字典
        static Dictionary<string, string> m_AreaCodeDic;

        //非全网手机的前缀列表
        static List<string> m_MobilePrefixList;

        /// <summary>
        /// Every mapping file line is split on this character, so each "|" starts a new field.
        /// </summary>
        private const string STRSEPEREATOR = "|";
        //手机前缀的长度
        private const int MOBILEPREFIXLENGTH = 1;

        /// <summary>
        /// Each init method creates its own collection before reading, so a missing file leaves an
        /// empty table, not null.
        /// </summary>
        static AreaCodeUtil()
        {
            initAreaCodeDic();
            initSpecialNumberDic();
            initMobileDic();
            initMobilePrefixList();
        }

        /// <summary>
        /// 根据输入的电话号码,得到归属地的信息
        /// </summary>
        /// <param name="phoneNumber">电话号码</param>
        /// <returns></returns>
        public static String GetAreaString(ref string phoneNumber)
        {
            // Null or empty input returns a fixed message rather than an empty string.
            string ret = string.Empty;
            if (string.IsNullOrEmpty(phoneNumber))
                return "号码为空";
            //特殊号码
            ret = isSpecialNumber(phoneNumber);
            // Special numbers are matched on the raw input before any country prefix is stripped,
            // so "+86" forms of a special number do not match.
            if (!string.IsNullOrEmpty(ret))
            {
                return ret;
            }

            // isMobileNumber may rewrite phoneNumber even when it returns false. For example,
            // "+862161234567" becomes "2161234567", which is not mobile, and that stripped form is
            // what getAreaStringByPhone and the caller receive.
            if (isMobileNumber(ref phoneNumber))
            {
                // An unknown seven-digit prefix gives an empty code, and getAreaStringByCode("")
                // then yields an empty string.
                string strAreaCode = getAreaCodeByMobile(phoneNumber);
                ret = getAreaStringByCode(strAreaCode);
            }
            else
            {
                ret = getAreaStringByPhone(phoneNumber);
            }
            if (string.IsNullOrEmpty(ret))
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// 根据输入的号码判断是不是特殊号码
        /// </summary>
        /// <param name="phoneNumber">电话号码</param>
        /// <returns></returns>
        private static string isSpecialNumber(string phoneNumber)
        {
            // Only an exact whole-string match counts; no prefix matching is done here.
            if (m_SpecialNumberDic != null && m_SpecialNumberDic.ContainsKey(phoneNumber))
                return m_SpecialNumberDic[phoneNumber];
            return string.Empty;
        }

        /// <summary>
        /// 根据输入的号码判断是不是手机号码
        /// </summary>
        /// <param name="phoneNumber">电话号码</param>
        /// <returns></returns>
        public static bool isMobileNumber(ref string phoneNumber)
        {
            bool ret = false;
            bool yesNumberAdd = false;
            //处理开头为86,+86,0086的号码
            if (phoneNumber.StartsWith("86"))
            {
                // The "86" test comes first, so "8613812345678" becomes "13812345678". "0086" does
                // not start with "86" or "086", so it reaches its own branch.
                phoneNumber = phoneNumber.Substring(2);
                yesNumberAdd = true;
            }
            else if (phoneNumber.StartsWith("+86") || phoneNumber.StartsWith("086"))
            {
                phoneNumber = phoneNumber.Substring(3);
                yesNumberAdd = true;
            }
            else if (phoneNumber.StartsWith("0086"))
            {
                phoneNumber = phoneNumber.Substring(4);
                yesNumberAdd = true;
            }

            string strPrefix = string.Empty;
            // An 11-digit number whose first digit is "1" is treated as mobile. For example,
            // "13812345678" has prefix "1".
            if (phoneNumber.Length == 11)//11位的电话号码
            {
                strPrefix = phoneNumber.Substring(0, MOBILEPREFIXLENGTH);

                if (strPrefix.Contains("1"))
                    ret = true;
            }
            else if (phoneNumber.Length == 12)//12位的电话号码有可能是前面多了一个"0"
            {
                // A 12-digit number with a leading zero, such as "013812345678", is checked on its
                // second digit and, if mobile, has the zero removed, giving "13812345678".
                if (phoneNumber.StartsWith("0"))
                {
                    strPrefix = phoneNumber.Substring(1, MOBILEPREFIXLENGTH);
                    if (strPrefix.Contains("1"))
                    {
                        phoneNumber = phoneNumber.Substring(1);
                        ret = true;
                    }
                }
            }

            return ret;
        }

        //根据手机号码得到对应的区号
        static private string getAreaCodeByMobile(string mobileNumber)
        {
            string strAreaCode = string.Empty;
            // Substring(0,7) needs at least seven characters. This holds because GetAreaString
            // calls this only after isMobileNumber returned true, which leaves 11 digits. For
            // example, "13812345678" gives the key "1381234".
            string strMobilePerfix = mobileNumber.Substring(0,7);
            if (m_MobileToAreaCodeDic != null && m_MobileToAreaCodeDic.ContainsKey(strMobilePerfix))
            {
                strAreaCode = m_MobileToAreaCodeDic[strMobilePerfix];
                // Stored codes may lack the leading zero; "21" becomes "021" so it can match
                // area_code.txt keys such as "021".
                if (!strAreaCode.StartsWith("0"))
                {
                    strAreaCode = "0" + strAreaCode;
                }
            }
            return strAreaCode;
        }


        //根据号码中的区号部分找到对应的归属地信息
        static private string getAreaStringByPhone(string phoneNumber)
        {
            //首位补0
            if (!phoneNumber.StartsWith("0"))
            {
                // The padding lets "2161234567" become "02161234567" before the length check.
                phoneNumber = "0" + phoneNumber;
            }
            string retStr = string.Empty;
            // Numbers shorter than 10 characters after padding return an empty string without any
            // lookup.
            if (phoneNumber.Length >= 10)
            {
                // The three-character code is tried first ("021"), then the four-character code
                // ("0512"). A three-character hit wins even if a four-character code with the same
                // start also exists.
                string strAreaCode = phoneNumber.Substring(0, 3);
                retStr = getAreaStringByCode(strAreaCode);

                if (string.IsNullOrEmpty(retStr))
                {
                    strAreaCode = phoneNumber.Substring(0, 4);
                    retStr = getAreaStringByCode(strAreaCode);
                }
            }
            return retStr;
        }

        //根据区号找到对应的归属地信息
        static public string getAreaStringByCode(string areaCode)
        {
            // Returns an empty string for unknown codes, and for any code if the table failed to
            // load.
            if (m_AreaCodeDic != null && m_AreaCodeDic.ContainsKey(areaCode))
                return m_AreaCodeDic[areaCode];
            return string.Empty;
        }

        //获取特殊号码的文件
        static private void initSpecialNumberDic()
        {
            m_SpecialNumberDic = new Dictionary<string, string>();

            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                //从文件中读取信息
                fs = new FileStream(Path.Combine(Application.StartupPath, "AreaCodeFile/special_number.txt"), FileMode.Open);
                // The text files are saved as UTF-8, whatever the system code page.
                sr = new StreamReader(fs, Encoding.UTF8);

                string strLine = string.Empty;
                // The first line is read outside the loop but handled the same as the rest;
                // addToSpecialNumberDic ignores a null line from an empty file.
                strLine = sr.ReadLine();
                addToSpecialNumberDic(strLine);
                while ((strLine = sr.ReadLine()) != null)
                {
                    addToSpecialNumberDic(strLine);
                }
            }
            catch (System.Exception e)
            {
                // Lines added before an exception stay in the table, so a partly read file gives a
                // partial table.
                Console.WriteLine("加载special_number.txt出错" + e.StackTrace);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        static private void addToSpecialNumberDic(string strLine)
        {
            // Blank lines are skipped silently.
            if (string.IsNullOrEmpty(strLine))
                ;// do nothing
            else
            {
                //每行由两个部分组成：特殊号码|省-市
                //特殊号码分隔符是：|
                //例如：1067191|江苏-苏州
                //1069191|上海
                try
                {
                    // A line without "|" splits into one field, so reading sInfo1[1] throws. The
                    // exception is caught below and only that line is skipped. Fields after the
                    // second are ignored.
                    string[] sInfo1 = strLine.Split(STRSEPEREATOR.ToCharArray());
                    // For duplicate numbers the first line in the file wins.
                    if (!m_SpecialNumberDic.ContainsKey(sInfo1[0])) m_SpecialNumberDic.Add(sInfo1[0],sInfo1[1]);
                }
                catch (System.Exception e)
                {
                    Console.WriteLine("加载特殊号码文件时出错,内容" + strLine + e.Message + e.StackTrace);
                }
            }
        }


        //获取区号对应的文件
        static private void initAreaCodeDic()
        {
            // Filled first in the static constructor, but the lookups do not depend on load order.
            m_AreaCodeDic = new Dictionary<string, string>();

            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                //从文件中读取信息
                fs = new FileStream(Path.Combine(Application.StartupPath, "AreaCodeFile/area_code.txt"), FileMode.Open);
                sr = new StreamReader(fs, Encoding.UTF8);

                string strLine = string.Empty;
                strLine = sr.ReadLine();
                addToAreaCodeDic(strLine);
                while ((strLine = sr.ReadLine()) != null)
                {
                    addToAreaCodeDic(strLine);
                }
            }
            catch (System.Exception e)
            {
                Console.WriteLine("加载area_code.txt出错" + e.StackTrace);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        static private void addToAreaCodeDic(string strLine)
        {
            if (string.IsNullOrEmpty(strLine))
                ;// do nothing
            else
            {
                //每行由两个部分组成：区号|地域
                //区号分隔符是：|
                //例如：021|上海
                try
                {
                    string[] sInfo1 = strLine.Split(STRSEPEREATOR.ToCharArray());
                    string strKey = sInfo1[0];
                    // As with special numbers, a duplicate area code keeps the place from its
                    // first line.
                    if (!m_AreaCodeDic.ContainsKey(strKey)) m_AreaCodeDic.Add(strKey, sInfo1[1]);
                }
                catch (System.Exception e)
                {
                    Console.WriteLine("加载区号归属地文件时出错,内容" + strLine + e.Message + e.StackTrace);
                }
            }
        }


        //初始化手机对应区号的文件
        static private void initMobileDic()
        {
            // Keys are always seven-digit prefixes, which matches the Substring(0,7) lookup in
            // getAreaCodeByMobile.
            m_MobileToAreaCodeDic = new Dictionary<string, string>();

            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                //从文件中读取信息
                fs = new FileStream(Path.Combine(Application.StartupPath, "AreaCodeFile/hlrtranslate.unl"), FileMode.Open);
                sr = new StreamReader(fs, Encoding.UTF8);

                string strLine = string.Empty;
                strLine = sr.ReadLine();
                addToMobileDic(strLine);
                while ((strLine = sr.ReadLine()) != null)
                {
                    addToMobileDic(strLine);
                }
            }
            catch (System.Exception e)
            {
                Console.WriteLine("加载hlrtranslate.unl时出错" + e.StackTrace);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        static private void addToMobileDic(string strLine)
        {
            if (string.IsNullOrEmpty(strLine))
                ;// do nothing
            else
            {
                try
                {
                    //每行各列以|分隔：第3列为手机号前缀,第4列为区号
                    //前缀为5位或6位时补齐到7位
                    string[] sInfo1 = strLine.Split(STRSEPEREATOR.ToCharArray());
                    // The third field is the prefix and the fourth is the area code. A line with
                    // fewer than four fields throws and is logged and skipped.
                    string strMobile = sInfo1[2];
                    int i, j;
                    string strItem;
                    // A five-digit prefix expands to 100 keys. For example, "13812" gives
                    // "1381200" through "1381299".
                    if (strMobile.Length == 5)
                    {
                        for (i = 0; i <= 9; i++)
                        {
                            for (j = 0; j <= 9; j++)
                            {
                                strItem = strMobile + i.ToString() + j.ToString();
                                if (!m_MobileToAreaCodeDic.ContainsKey(strItem)) m_MobileToAreaCodeDic.Add(strItem, sInfo1[3]);
                            }
                        }
                    }
                    else if (strMobile.Length == 6)
                    {
                        // A six-digit prefix expands to ten keys. For example, "138123" gives
                        // "1381230" through "1381239".
                        for (i = 0; i <= 9; i++)
                        {
                            strItem = strMobile + i.ToString();
                            if (!m_MobileToAreaCodeDic.ContainsKey(strItem)) m_MobileToAreaCodeDic.Add(strItem, sInfo1[3]);
                        }
                    }
                    else if (strMobile.Length == 7)
                    {
                        // Prefixes of any other length are dropped without a message. Because
                        // existing keys are never overwritten, an earlier broad row shadows a
                        // later, more specific seven-digit row.
                        if (!m_MobileToAreaCodeDic.ContainsKey(strMobile)) m_MobileToAreaCodeDic.Add(strMobile, sInfo1[3]);
                    }
                }
                catch (System.Exception e)
                {
                    Console.WriteLine("加载手机号码对应区号出错,内容" + strLine + e.Message + e.StackTrace);
                }
            }
        }

        //非全网手机的前缀列表
        private static void initMobilePrefixList()
        {
            // The list holds one-character strings, in the same order as in the file.
            m_MobilePrefixList = new List<string>();

            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                //从文件中读取信息
                fs = new FileStream(Path.Combine(Application.StartupPath, "AreaCodeFile/mobile_prefix.txt"), FileMode.Open);
                sr = new StreamReader(fs, Encoding.UTF8);

                string strLine = string.Empty;
                strLine = sr.ReadLine();
                // Lines of any length other than MOBILEPREFIXLENGTH are skipped, as are empty
                // lines.
                if (!string.IsNullOrEmpty(strLine) && strLine.Length == MOBILEPREFIXLENGTH)
                    m_MobilePrefixList.Add(strLine);
                while ((strLine = sr.ReadLine()) != null)
                {
                    if (!string.IsNullOrEmpty(strLine) && strLine.Length == MOBILEPREFIXLENGTH)
                        m_MobilePrefixList.Add(strLine);
                }
            }
            catch (System.Exception e)
            {
                // The file read here is mobile_prefix.txt, although the message names a different
                // file.
                Console.WriteLine("加载MobilePrefix.xml时出错 " + e.StackTrace);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
    }
}
