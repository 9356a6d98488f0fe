/*
 * Checks AreaCodeUtil.GetAreaString and isMobileNumber against fixed numbers. Each number is
 * passed by ref, so a test checks both the returned text and what the call leaves in the variable.
 */
using AreaCode;
using Xunit;

namespace WinValriVel.Tests
{
    public class AreaCodeTests
    {
        [Fact]
        public void GetAreaString_GivesThePlaceOfMobileLandlineAndSpecialNumbers()
        {
            string mobile = "+8613817001234";
            Assert.Equal("上海", AreaCodeUtil.GetAreaString(ref mobile));
            // The variable comes back without the "+86" prefix, so the caller holds the shortened
            // mobile number after the lookup.
            Assert.Equal("13817001234", mobile);

            string landline = "051265001234";
            Assert.Equal("江苏-苏州", AreaCodeUtil.GetAreaString(ref landline));
            string beijing = "01065001234";
            Assert.Equal("北京", AreaCodeUtil.GetAreaString(ref beijing));

            string special = "10086";
            Assert.Equal("中国移动客服", AreaCodeUtil.GetAreaString(ref special));
        }

        [Fact]
        public void GetAreaString_EmptyAndUnknownNumbers()
        {
            string empty = "";
            // Only empty input gives the "号码为空" text. Unknown numbers below give an empty string,
            // not a message.
            Assert.Equal("号码为空", AreaCodeUtil.GetAreaString(ref empty));
            string unknownMobile = "15000001234";
            Assert.Equal("", AreaCodeUtil.GetAreaString(ref unknownMobile));
            string shortLocal = "65001234";
            Assert.Equal("", AreaCodeUtil.GetAreaString(ref shortLocal));
        }

        [Fact]
        public void MobilePrefixesOfFiveSixAndSevenDigitsAreExpanded()
        {
            string five = "13910998877";
            Assert.Equal("北京", AreaCodeUtil.GetAreaString(ref five));
            string six = "13922212345";
            Assert.Equal("广东-广州", AreaCodeUtil.GetAreaString(ref six));
            // The two seven-digit cases differ only in the seventh digit (1391400 against
            // 1391401). A hit on one prefix therefore gives nothing for its neighbour.
            string sevenHit = "13914001111";
            Assert.Equal("江苏-南京", AreaCodeUtil.GetAreaString(ref sevenHit));
            string sevenMiss = "13914011111";
            Assert.Equal("", AreaCodeUtil.GetAreaString(ref sevenMiss));
        }

        [Fact]
        public void IsMobileNumber_StripsCountryCodeAndLeadingZero()
        {
            string withZero = "013817001234";
            Assert.True(AreaCodeUtil.isMobileNumber(ref withZero));
            Assert.Equal("13817001234", withZero);

            string withPrefix = "008613817001234";
            Assert.True(AreaCodeUtil.isMobileNumber(ref withPrefix));
            Assert.Equal("13817001234", withPrefix);

            string landline = "02165001234";
            Assert.False(AreaCodeUtil.isMobileNumber(ref landline));
            string twelveLandline = "051265001234";
            Assert.False(AreaCodeUtil.isMobileNumber(ref twelveLandline));
            // The number is not mobile, so the leading zero is not stripped and the variable keeps
            // the input exactly as passed.
            Assert.Equal("051265001234", twelveLandline);
        }
    }
}
