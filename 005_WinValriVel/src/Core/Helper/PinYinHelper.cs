/*
 * Wraps the shared pinyin conversion engine: one call returns the capital initial letters of the
 * text, the other its full pinyin.
 */
using ElraTra.Common.PINYIN;

namespace WinValriVel.Core.Helper
{
    /// <summary>
    /// 汉字转拼音
    /// </summary>
    public static class PinYinHelper
    {
        /// <summary>
        /// 拼音首字母（大写）
        /// </summary>
        public static string atoPYM(string text)
        {
            return ConvertEngineForPinYin.Instance.ConvertToFirstPinYinCap(text);
        }

        /// <summary>
        /// 全拼
        /// </summary>
        public static string Convert(string text)
        {
            return ConvertEngineForPinYin.Instance.ConvertToFullPinYin(text);
        }
    }
}
