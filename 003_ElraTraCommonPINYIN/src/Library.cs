/*
 * Holds the pinyin table as a dictionary from a key string to its readings, filled by
 * InitPinYinLibrary and read by Match. The table comes from an embedded resource read line by
 * line, where each usable line holds a key and one reading. A key that appears on several lines
 * collects all its readings in file order, which makes the first-listed reading the default for
 * the engine.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace ElraTra.Common.PINYIN
{
    /// 库
    internal sealed class Library
    {
        /// 拼音码表
        private Dictionary<string, List<string>> m_PinYinLibrary = null;

        #region Constructor

        public Library()
        {
            this.m_PinYinLibrary = new Dictionary<string, List<string>>();
        }

        #endregion

        #region Method

        /// <summary>
        /// 读取拼音库
        /// </summary>
        public bool InitPinYinLibrary(ref int iCount,ref int iIndexCount ,ref long lElapsedTime,out List<string> listError)
        {
            bool bResult = false;
            // The counters start at zero and rise as lines are read, so if an exception ends the
            // load they keep the values reached so far; listError is never left null.
            iCount = 0;
            iIndexCount = 0;
            lElapsedTime = 0;
            listError = new List<string>();

            try
            {
                using (MemoryStream msLib = new MemoryStream(ElraTra.Common.PINYIN.Properties.Resources.ElraTra_Common_PINYIN))
                {
                    // The resource is saved as UTF-8, whatever the system code page.
                    using (StreamReader streamReader = new StreamReader(msLib, Encoding.UTF8))
                    {
                        string strLine = string.Empty;
                        //  计时开始
                        System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                        stopWatch.Start();
                        char[] separator = new char[]{' ','\t'};
                        while ((strLine = streamReader.ReadLine()) != null)
                        {
                            strLine = strLine.Trim();
                            string[] arrayContent = strLine.Split(separator);
                            // A line needs exactly two parts after trimming, so a blank line, a
                            // key alone, doubled separators or a third field all go to listError.
                            if (arrayContent.Length == 2 && !string.IsNullOrEmpty(arrayContent[0]))
                            {
                                try
                                {
                                    List<string> listPinYin;
                                    // For a known key the stored list is extended in place, and
                                    // the assignment below stores the same list again; for a new
                                    // key it stores the fresh list. For example, lines X a and X b
                                    // map X to a then b.
                                    if (m_PinYinLibrary.ContainsKey(arrayContent[0]))
                                    {
                                        bool bTryGetValueResult = m_PinYinLibrary.TryGetValue(arrayContent[0], out listPinYin);
                                        if (!bTryGetValueResult)
                                        {
                                            listPinYin = new List<string>();
                                        }
                                        listPinYin.Add(arrayContent[1]);
                                    }
                                    else
                                    {
                                        listPinYin = new List<string>();
                                        listPinYin.Add(arrayContent[1]);
                                    }

                                    m_PinYinLibrary[arrayContent[0]] = listPinYin;
                                    // Counts accepted lines, not keys, so the two lines above give
                                    // Count 2 and, after the loop, IndexCount 1.
                                    iCount++;
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("{0}", ex.Message);
                                }
                            }
                            else
                            {
                                listError.Add(strLine);
                                Console.WriteLine("error format: {0}", strLine);
                            }
                        }
                        // 计时结束
                        stopWatch.Stop();

                        iIndexCount = this.m_PinYinLibrary.Count;
                        lElapsedTime = stopWatch.ElapsedMilliseconds;

                        Console.WriteLine("字典总字数 ：{0} 产生索引总数:{1}", iCount, iIndexCount);
                        Console.WriteLine("耗時: {0}", lElapsedTime);
                    }
                }
                bResult = true;
            }
            catch (Exception ex)
            {
                // Opening or reading the resource failed, so the method returns false and the
                // error goes only to the console.
                Console.WriteLine("{0}", ex.Message);
            }

            return bResult;
        }

        /// <summary>
        /// 匹配
        /// </summary>
        public bool Match(string strContent, out List<string> listPinYin)
        {
            bool bResult = false;
            listPinYin = new List<string>();

            try
            {
                // On a miss, TryGetValue replaces the empty list with null and returns false. On a
                // hit, the list handed out is the one stored in the table, so changing it alters
                // later lookups.
                bResult = this.m_PinYinLibrary.TryGetValue(strContent, out listPinYin);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0}", ex.Message);
            }

            return bResult;
        }

        #endregion
    }
}
