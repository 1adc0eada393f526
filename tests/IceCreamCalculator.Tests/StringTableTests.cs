using Localization;
using Xunit;

namespace IceCreamCalculator.Tests
{
    public class StringTableTests
    {
        [Fact]
        public void GetterCachesItsTextInItsOwnSlot()
        {
            string first = StringTable.GetText42();
            Assert.Same(first, StringTable.GetText42());
            Assert.Same(first, StringTable.CachedStrings[42]);
            // A getter that was missing reads a slot of its own and serves a blank text.
            Assert.Equal("", StringTable.GetText400());
            Assert.Same(StringTable.CachedStrings[400], StringTable.GetText400());
            Assert.Null(StringTable.CachedStrings[41]);
        }
    }
}
