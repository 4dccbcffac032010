/*
 * Tests for signal names of the form Type(channel,...): building them, checking their type and
 * splitting out the channel names.
 */
using System;
using Common;
using Xunit;

namespace Common.Tests
{
    public class StringSignalNameTests
    {
        [Fact]
        public void BuildsAndReadsACompositeName()
        {
            // The channel arguments are joined with commas inside parentheses, and the non-string
            // 2 appears as "2".
            string name = StringSignalName.BuildSignalName("FRF", "Ch1", 2);

            Assert.Equal("FRF(Ch1,2)", name);
            Assert.Equal(new[] { "Ch1", "2" }, StringSignalName.GetChannelNames(name));
            Assert.True(StringSignalName.Check(name, StringSignalType.FRF));
            Assert.True(StringSignalName.Check(name, StringSignalType.Power, StringSignalType.FRF));
        }

        [Fact]
        public void CheckTakesOnlyTypesStrictlyBetweenTheBuildMarkers()
        {
            Assert.True(StringSignalName.Check("Power(a)", StringSignalType.Power));
            Assert.False(StringSignalName.Check("Power(a)", StringSignalType.Impedance));
            Assert.False(StringSignalName.Check("FRFx(a)", StringSignalType.FRF));
            Assert.Throws<NotImplementedException>(() => StringSignalName.Check("FRF(a)", StringSignalType._BUILD_BEGIN));
            Assert.Throws<NotImplementedException>(() => StringSignalName.Check("FRF(a)", StringSignalType._BUILD_END));
            Assert.Throws<NotImplementedException>(() => StringSignalName.Check("Unknown(a)", StringSignalType.Unknown));
        }

        [Fact]
        public void ChannelNamesLoseOnlyTrailingSpacesAndNeedParentheses()
        {
            // Only trailing spaces are trimmed, so " b" keeps its leading space. A name without
            // parentheses gives one empty string.
            Assert.Equal(new[] { "a", " b" }, StringSignalName.GetChannelNames("FRF(a , b )"));
            Assert.Equal(new[] { "" }, StringSignalName.GetChannelNames("FRF"));
            Assert.Equal("x", StringSignalName.GetFirstChannelName("Impedance(x,y)"));
        }
    }
}
