/*
 * Checks how TextHelpers.InsertLineBreaks wraps text at a maximum line width, joining lines with
 * NewLine, including null, blank, overlong-word and repeated-space input.
 */
using PELBEZA.WinFormsHelpers.Internal;
using Xunit;

namespace PELBEZA.WinFormsHelpers.Tests
{
    public class TextHelpersTests
    {
        [Fact]
        public void InsertLineBreaksWrapsAtSpaces()
        {
            // "over the" fits 8 exactly; "the quick" needs 9 and breaks.
            Assert.Equal(string.Join(System.Environment.NewLine, "the", "quick", "brown", "fox", "jumps", "over the", "lazy dog"),
                TextHelpers.InsertLineBreaks("the quick brown fox jumps over the lazy dog", 8));
        }

        [Fact]
        public void NullOrBlankTextIsReturnedAsIs()
        {
            Assert.Null(TextHelpers.InsertLineBreaks(null, 8));
            Assert.Equal("  ", TextHelpers.InsertLineBreaks("  ", 8));
        }

        /// <summary>
        /// At 10 characters the first word exceeds width 8 but is not split, and the next word
        /// begins a new line.
        /// </summary>
        [Fact]
        public void LongWordStaysWholeOnItsOwnLine()
        {
            Assert.Equal(string.Join(System.Environment.NewLine, "abcdefghij", "a"),
                TextHelpers.InsertLineBreaks("abcdefghij a", 8));
        }

        /// <summary>
        /// Four characters fit within 8, so no break happens and the double space must survive
        /// uncollapsed.
        /// </summary>
        [Fact]
        public void RepeatedSpacesKeepTheirSpaces()
        {
            Assert.Equal("a  b", TextHelpers.InsertLineBreaks("a  b", 8));
        }
    }
}
