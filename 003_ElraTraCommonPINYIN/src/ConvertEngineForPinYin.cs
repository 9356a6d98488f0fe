/*
 * Converts Chinese text to pinyin by looking up each character in a table that a Library instance
 * loads from an embedded resource when the engine is constructed. The load counts, elapsed time
 * and rejected lines are written into the engine's fields and exposed read-only. Every conversion
 * first builds a per-character list of readings, and the full-pinyin and initials methods build on
 * that list, so all outputs skip characters the table does not know.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ElraTra.Common.PINYIN
{
    /// 汉字转拼音
    public sealed class ConvertEngineForPinYin
    {
        /// <summary>
        /// Created together with the class; the constructor is public, so any other new instance
        /// loads and keeps its own copy of the table as well.
        /// </summary>
        private static ConvertEngineForPinYin m_Instance = new ConvertEngineForPinYin();

        public static ConvertEngineForPinYin Instance
        {
            get { return ConvertEngineForPinYin.m_Instance; }
        }

        #region Data Member

        private int m_Count = 0;

        public int Count
        {
            get { return m_Count; }
        }

        private int m_IndexCount = 0;

        public int IndexCount
        {
            get { return m_IndexCount; }
        }

        private long m_ElapsedTime = 0;

        public long ElapsedTime
        {
            get { return m_ElapsedTime; }
        }

        private List<string> m_ListError = null;

        public  List<string> ListError
        {
            get { return m_ListError; }
        }

        private Library m_Library = null;

        #endregion

        #region Constructor

        public ConvertEngineForPinYin()
        {
            this.m_Library = new Library();
            // The counters are passed by ref, so they are written straight into these fields
            // during the load; the Boolean result is not checked, so a failed load leaves an empty
            // or partial table.
            this.m_Library.InitPinYinLibrary(ref this.m_Count, ref this.m_IndexCount, ref this.m_ElapsedTime, out this.m_ListError); 
        }

         #endregion
        
        #region WapperForPinYin
        
        /// 汉字转拼音类数组
        public List<WapperForPinYin> ConvertToWapperForPinYinList(string word)
        {
            if (null == word || "" == word)
                return null;

            List<WapperForPinYin> listResult = new List<WapperForPinYin>();

            char[] arrayContent = word.ToCharArray();
            // Works per UTF-16 char, so a character stored as a surrogate pair becomes two
            // separate one-char lookups.
            for (int i = 0; i < word.Length; i++)
            {
                WapperForPinYin item = new WapperForPinYin();
                item.strHanzi = arrayContent[i].ToString();
                // Characters with no entry are left out rather than copied through, so the result
                // can be shorter than the input or empty.
                if (m_Library.Match(arrayContent[i].ToString(), out item.listPinYin) && item.listPinYin != null)
                {
                    listResult.Add(item);
                }
            }

            return listResult;
        }

        #region 简易拼音

        /// <summary>
        /// 汉字转拼音(全拼音)
        /// </summary>
        public string ConvertToFullPinYin(string word)
        {
            return ConvertToFullPinYin(word, false);
        }

        /// <summary>
        ///  汉字转拼音(全拼音)
        /// </summary>
        public string ConvertToFullPinYin(string word, bool isShowSpaceWhite)
        {
            List<WapperForPinYin> list = ConvertToWapperForPinYinList(word);
            if (null == list || 0 == list.Count)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            foreach (var item in list)
            {
                // Only the first reading is used, which for a character with several readings is
                // the one listed first in the resource.
                sb.Append(item.listPinYin[0].ToString());
                if (isShowSpaceWhite)
                    sb.Append(' ');
            }

            // Trim drops the space appended after the last syllable; if the first readings are
            // zhong and guo, the result is zhongguo, or zhong guo with spacing.
            return sb.ToString().Trim();
        }

        /// <summary>
        /// 汉字转拼音(Ji)
        /// </summary>
        public string ConvertToFirstPinYinCap(string word)
        {
            return ConvertToFirstPinYinCap(word, true);
        }

        /// <summary>
        ///  汉字转拼音(Ji)
        /// </summary>
        public string ConvertToFirstPinYinCap(string word, bool isToUpper)
        {
            // Spaced output lets the syllables be split apart again; readings never contain a
            // space because the loader splits lines on space and tab.
            string strPinYin = ConvertToFullPinYin(word, true);
            if (string.IsNullOrEmpty(strPinYin))
                return string.Empty;

            char[] separator = new char[] { ' ' };
            string[] arrayStrPinYin = strPinYin.Split(separator);
            StringBuilder sb = new StringBuilder();
            foreach (var item in arrayStrPinYin)
            {
                // Takes the first letter of each syllable, so zhong guo gives ZG by default, or zg
                // when isToUpper is false.
                if(isToUpper)
                    sb.Append(item[0].ToString().ToUpper());
                else
                    sb.Append(item[0]);
            }
            return sb.ToString();
        }

        #endregion

        #endregion
    }
}
