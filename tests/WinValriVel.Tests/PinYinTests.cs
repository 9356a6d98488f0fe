/*
 * Checks the shared pinyin conversion engine against fixed Chinese inputs. It covers full pinyin
 * with and without spaces between syllables, initials in upper or lower case, and the size of the
 * character index. It also covers how polyphones, non-Chinese characters, empty strings and null
 * are treated.
 */
using ElraTra.Common.PINYIN;
using Xunit;

namespace WinValriVel.Tests
{
    public class PinYinTests
    {
        [Fact]
        public void ChineseNameGivesFullPinYinAndInitials()
        {
            // Instance is shared by both tests, so they read the same loaded table. The IndexCount
            // check requires at least 3755 entries, and the empty ListError shows that loading
            // reported no errors.
            ConvertEngineForPinYin engine = ConvertEngineForPinYin.Instance;
            Assert.Equal("zhangwei", engine.ConvertToFullPinYin("张伟"));
            Assert.Equal("wang xiao ming", engine.ConvertToFullPinYin("王小明", true));
            Assert.Equal("ZW", engine.ConvertToFirstPinYinCap("张伟"));
            Assert.Equal("wxm", engine.ConvertToFirstPinYinCap("王小明", false));
            Assert.True(engine.IndexCount >= 3755);
            Assert.Empty(engine.ListError);
        }

        [Fact]
        public void PolyphoneUsesFirstReadingAndUnknownCharactersAreDropped()
        {
            ConvertEngineForPinYin engine = ConvertEngineForPinYin.Instance;
            // A polyphone keeps all its readings in listPinYin in table order. Full pinyin uses
            // only the first reading, which is why the next line gives "changcheng" and not
            // "zhangcheng".
            Assert.Equal(new[] { "chang", "zhang" }, engine.ConvertToWapperForPinYinList("长")[0].listPinYin.ToArray());
            Assert.Equal("changcheng", engine.ConvertToFullPinYin("长城"));
            // Letters and digits produce no output. Mixed input therefore keeps only the Chinese
            // syllables, and an all-Latin string yields an empty result.
            Assert.Equal("liming", engine.ConvertToFullPinYin("李A1明"));
            Assert.Equal(string.Empty, engine.ConvertToFullPinYin("abc"));
            Assert.Equal(string.Empty, engine.ConvertToFirstPinYinCap(""));
            Assert.Null(engine.ConvertToWapperForPinYinList(null));
        }
    }
}
